/*
 * Helpers for strings. Result text gets a unit added or has its unit and sign removed. Null or
 * whitespace input is mapped, a file extension is checked, JSON is deserialized with
 * System.Text.Json, and strings are compared ignoring case and outer spaces. The result helpers
 * work as a pair: CleanAndFormatResult writes a space before the sign's value and before the unit,
 * and the stripping methods remove exactly those spaced forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace RenteVik.Dalvevex.Application.Extensions;

    public static class StringExtensions
    {
        /// <summary>
        /// The parse uses the current culture, so "1,5" may or may not count as numeric depending
        /// on the machine.
        /// </summary>
        public static bool IsNumeric(this string stringToCheck) => double.TryParse(stringToCheck, out _);

        public static string? CleanAndFormatResult(this string testResult, string resultUnit)
        {
            if (testResult.IsNullOrWhiteSpace()) { return null; }

            // All spaces are removed first, then one space is put after each sign. For example,
            // "<0.5" with unit "PPB" becomes "< 0.5 PPB", and " 12%" becomes "12 %".
            var formattedResult = testResult.Replace(" ", "").Replace("<", "< ").Replace(">", "> ");

            if (formattedResult.Contains('%'))
            {
                formattedResult = formattedResult.Replace("%", " %");
            }
            else
            {
                formattedResult = formattedResult + " " + resultUnit;
            }

            return formattedResult;
        }
        public static string StripUnitFromTestResult(this string testResult)
        {
            if (string.IsNullOrWhiteSpace(testResult))
            {
                return "";
            }

            // Only upper-case units preceded by a space are removed. For example, "< 0.5 PPB"
            // becomes "< 0.5".
            return testResult.Replace(" PPB", "").Replace(" PPM", "").Replace(" %", "");
        }

        public static string StripUnitAndSigns(this string testResult)
        {
            // For example, "> 20 PPM" becomes "20".
            return StripUnitFromTestResult(testResult).Replace("> ", "").Replace("< ", "");
        }

        public static bool IsNullOrWhiteSpace(this string? input) => string.IsNullOrWhiteSpace(input);

        public static string NullToEmpty(this string? input)
        {
            // Whitespace-only input also becomes "".
            if (input.IsNullOrWhiteSpace()) { input = ""; }
            return input;
        }

        public static bool? IsFilePath(this string? path)
        {
            if (path.IsNullOrWhiteSpace()) { return null; }
            // For example, "dir/a.txt" gives true and "dir/a" gives false.
            return Path.GetExtension(path) != string.Empty;
        }

        public static T? DeserializeObject<T>(this string jsonObject, JsonSerializerOptions? options = null)
        {
            return JsonSerializer.Deserialize<T>(jsonObject, options);
        }

        public static bool PermissiveEquals(this string? str1, string? str2)
        {
            // Two nulls compare equal, but null never equals a non-null string. " Abc" equals
            // "abc".
            return str1?.ToLowerInvariant().Trim() == str2?.ToLowerInvariant().Trim();
        }
    }
