using System.Text;
using System;
using System.Globalization;
using System.IO;

namespace RenteVik.DataManager.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// String extension to test for numeric string.
        /// </summary>
        /// <param name="stringToCheck">String to use extension on.</param>
        public static Boolean IsNumeric(this string stringToCheck)
        {
            // Parses with the current culture and allows thousands separators, so "1,000" counts
            // as numeric in en-US.
            return double.TryParse(stringToCheck, out _);
        }

        /// <summary>
        /// String extension to test for numeric string.
        /// </summary>
        /// <param name="inputString">String to use extension on.</param>
        /// <param name="result">Result parameter for parse failure flow.</param>
        public static bool TryCleanAndParseToDouble(this string inputString, out double result)
        {
            // Keeps digits, a '-' only at index 0, and the first ',' or '.' as the decimal point;
            // everything else is dropped. "1.234,5" gives "1.2345", and " -3" gives "3". No digits
            // leaves "", so the parse fails and result is 0.
            var resultBuilder = new StringBuilder();
            bool foundDecimalPoint = false;
            for (int i = 0; i < inputString.Length; i++)
            {
                char nextChar = inputString[i];
                bool isDecimalSeparator = !foundDecimalPoint && (nextChar is ',' or '.');
                if (char.IsDigit(nextChar) || (i == 0 && nextChar == '-') || isDecimalSeparator)
                {
                    if (isDecimalSeparator)
                    {
                        foundDecimalPoint = true;
                        // The separator is mapped to the culture's own, so TryParse reads it as
                        // decimal; in de-DE "2.5" becomes "2,5".
                        nextChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    }
                    resultBuilder.Append(nextChar);
                }
            }

            return double.TryParse(resultBuilder.ToString(), out result);
        }

        /// <summary>
        /// String extension to clean and format test result.
        /// </summary>
        /// <param name="testResult">String to use cleaning and formatting extension on.</param>
        /// <param name="resultUnit">Result unit to leverage if format includes symbol.</param>
        public static string? CleanAndFormatResult(this string testResult, string resultUnit)
        {
            if (testResult.IsNullOrWhiteSpace())
            {
                return null;
            }

            // All spaces are removed first, so "<0.5" and "< 0.5" both end up as "< 0.5".
            var result = testResult.Replace(" ", "", StringComparison.OrdinalIgnoreCase).Replace("<", "< ", StringComparison.OrdinalIgnoreCase).Replace(">", "> ", StringComparison.OrdinalIgnoreCase);
            if (result.Contains('%'))
            {
                // Percent results get a space before every '%' and no unit, e.g. "45%" gives "45
                // %".
                result = result.Replace("%", " %", StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                // The unit is appended even when empty, e.g. "12" with "" gives "12 ".
                result += " " + resultUnit;
            }

            return result;
        }

        /// <summary>
        /// String extension to test for null or empty string.
        /// </summary>
        /// <param name="input">String to use extension on.</param>
        public static bool IsNullOrWhiteSpace(this string input)
        {
            return string.IsNullOrWhiteSpace(input);
        }

        /// <summary>
        /// String extension to convert null to an empty string or and empty string to itself.
        /// </summary>
        /// <param name="input">String to use extension on.</param>
        public static string NullToEmpty(this string input)
        {
            // Whitespace-only input also becomes "". Any other string is returned unchanged.
            if (input.IsNullOrWhiteSpace())
            {
                input = "";
            }

            return input;
        }

        /// <summary>
        /// String extension to determine if a given string is a file path.
        /// </summary>
        /// <param name="path">String to test if a file path.</param>
        public static bool? IsFilePath(this string path)
        {
            if (path.IsNullOrWhiteSpace())
            {
                return null;
            }

            // Only the presence of an extension is checked. "C:\data" gives false, while
            // "report.txt" and "v1.2" give true.
            return Path.GetExtension(path) != string.Empty;
        }
    }
}
