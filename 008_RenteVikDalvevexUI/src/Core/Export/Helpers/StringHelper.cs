/*
 * Replaces a value the IsNullOrWhiteSpace extension flags with "-" so that empty table cells still
 * show a placeholder.
 */
using RenteVik.Dalvevex.Application.Extensions;

namespace RenteVik.Dalvevex.UI.Core.Export.Helpers;

public static class StringHelper
{
    public const string EmptyStringLabel = "-";

    public static string GetDataStringWithNullCheck(this string value)
    {
        return !value.IsNullOrWhiteSpace() ? value : EmptyStringLabel;
    }
}
