/*
 * Turns a stored test-status string into localized text. Parsing is case-sensitive. A numeric
 * string also parses, even for a value with no name. A parsed value outside Incomplete, Invalid
 * and Completed gives an empty string. Unparseable input, including null, is returned unchanged.
 */
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using System;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class TestStatusLocalizationHelper
{
    public static string ConvertToString(string value)
    {
        if (Enum.TryParse(value, out TestStatus status))
        {
            return status switch
            {
                TestStatus.Incomplete => Localize.GetValue("TestStatus_Incomplete"),
                TestStatus.Invalid => Localize.GetValue("TestStatus_Invalid"),
                TestStatus.Completed => Localize.GetValue("TestStatus_Finished"),
                _ => string.Empty,
            };
        }

        return value;
    }
}
