/*
 * Tells whether the localization engine's current culture uses the Chinese language code "zh".
 */
using WPFLocalizeExtension.Engine;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class CultureHelper
{
    public static bool IsCurrentCultureChinese()
    {
        return LocalizeDictionary.Instance.Culture.TwoLetterISOLanguageName == "zh";
    }

}
