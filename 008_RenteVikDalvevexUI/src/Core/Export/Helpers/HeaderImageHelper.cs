using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.Helpers;

public static class HeaderImageHelper
{
    private const string ReportViewModelId = "ReportSettings";
    private const string LogoImagePathItemId = "p.ImagePath";
    private const string DefaultImagePath = "Images/pdf_logo.png";

    /// <summary>
    /// Retrieves the header image path from saved settings, or returns the default if not found.
    /// </summary>
    public static string GetHeaderImagePath()
    {
        // A stored value that is not a string, or is empty, counts as missing. A whitespace-only
        // path is still returned.
        if (AppJsonFileStoreHelper.GetData(ReportViewModelId, LogoImagePathItemId) is string imagePath
            && !string.IsNullOrEmpty(imagePath))
        {
            return imagePath;
        }

        return DefaultImagePath;
    }
}
