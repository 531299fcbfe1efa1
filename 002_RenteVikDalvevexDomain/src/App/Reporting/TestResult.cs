/*
 * Holds one test result as display text with its unit, plus an optional range, peak area and
 * quotient; the constructor normalizes the text once, and the result and unit cannot be changed
 * afterwards.
 */
namespace App.Reporting
{

    public class TestResult
    {
        public string? Result { get;  }
        public double? RangeFrom { get; set; }
        public double? RangeTo { get; set; }
        public string? Unit { get; }
        public double? TestPeakArea { get; set; }
        public double? Quotient { get; set; }

        public TestResult(string value, string unit)
        {
            this.Result = FormatResult(value, unit);
            this.Unit = unit;
        }
        /// <summary>
        /// Removes every space, pads &lt; and &gt;, then separates a percent sign or the unit, so
        /// value "&lt;2.5ppb" with unit "ppb" gives "&lt; 2.5 ppb" and "3" gives "3 ppb"; a percent
        /// sign wins and the unit is then not appended, a blank unit skips that step, and a blank
        /// value returns null.
        /// </summary>
        static string? FormatResult(string value, string unit)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            string result = value.Replace(" ", "")
                .Replace("<", "< ")
                .Replace(">","> ");

            if (string.IsNullOrWhiteSpace(unit))
            {
                return result;
            }

            if (result.Contains('%'))
            {
                result = result.Replace("%", " %");
            }
            else if (result.Contains(unit))
            {
                result = result.Replace(unit, " " + unit);
            }
            else
            {
                result = result + " " + unit;
            }
            return result;
        }
    }
}
