/*
 * Source-generated regex matching each run of characters other than digits, dots, commas.
 */
using System.Text.RegularExpressions;

namespace RenteVik.DataManager.Shared.Controls.Modals.Validation
{
    public partial class ValidationCellInfo
    {
        [GeneratedRegex(@"[^0-9\.,]+")]
        public static partial Regex NotAllowedCharacter();
    }
}
