using System.IO;
using System.Text.Json;

namespace Common;

public static class StringExtensions
{
	/// <summary>
	/// Determines if the string passed in is a number or not
	/// </summary>
	/// <param name="s"></param>
	/// <returns>boolean value</returns>
	public static bool IsNumeric(this string s)
	{
		// Parses using the current culture, so the same text can count as numeric on one machine
		// and not on another.
		return double.TryParse(s, out _);
	}

	/// <summary>
	/// Converts the string object to a unit of measurement data type
	/// </summary>
	/// <param name="value">Value to be converted</param>
	/// <param name="uomText">Unit of measurement text to be appended to the value</param>
	/// <returns>Unit of Measurement</returns>
	public static string WithUnit(this string value, string uomText)
	{
		// Blank input gives null, while StripUnits gives "" for the same input.
		if (value.IsBlank()) return null;

		// All spaces are removed first, then a single space is put after each comparison sign,
		// e.g. "<5" with "PPB" gives "< 5 PPB".
		var formatted = value.Replace(" ", "").Replace("<", "< ").Replace(">", "> ");

		// A value that already has a percent sign is given no unit: "12%" gives "12 %".
		if (formatted.Contains('%'))
		{
			formatted = formatted.Replace("%", " %");
		}
		else
		{
			formatted = formatted + " " + uomText;
		}

		return formatted;
	}


	/// <summary>
	/// Removes the Unit of Measurement from the value if it exists
	/// </summary>
	/// <param name="value">Value that could contain a unit of measurement</param>
	/// <returns>string</returns>
	public static string StripUnits(this string value)
	{
		if (string.IsNullOrWhiteSpace(value)) return "";

		// Only the spaced forms " PPB", " PPM" and " %" are removed, which match what WithUnit
		// writes.
		return value.Replace(" PPB", "").Replace(" PPM", "").Replace(" %", "");
	}

	public static bool IsBlank(this string value)
	{
		return string.IsNullOrWhiteSpace(value);
	}

	public static string OrEmpty(this string value)
	{
		if (value.IsBlank()) value = "";

		return value;
	}

	/// <summary>
	/// Returns if a given string path has an extension.
	/// </summary>
	public static bool? HasFileExtension(this string value)
	{
		if (value.IsBlank()) return null;

		// Null means blank input, as opposed to false, which means a path without an extension.
		return Path.GetExtension(value) != string.Empty;
	}

	public static T FromJson<T>(this string input, JsonSerializerOptions jsonSerializerOptions = null) => JsonSerializer.Deserialize<T>(input, jsonSerializerOptions);
}
