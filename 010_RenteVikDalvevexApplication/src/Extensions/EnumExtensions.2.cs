/*
 * Reads the text of an enum value's DescriptionAttribute and fills in format parameters, leaving
 * the {ComparisonValue} placeholder untouched for later use.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace RenteVik.Dalvevex.Application.Extensions;

public static class EnumExtensions
{
	public static string GetDescription<T>(this T enumerationValue, params object[] parameters)
		where T : Enum
	{
		var type = typeof(T);

		if (enumerationValue == null)
		{
			return null;
		}

		var memberInfo = type.GetMember(enumerationValue.ToString());
		if (memberInfo == null || !memberInfo.Any())
		{
			return enumerationValue.ToString();
		}

		var attributes = memberInfo[0].GetCustomAttributes(false).OfType<DescriptionAttribute>().ToArray();
		if (attributes.Length == 0)
		{
			return enumerationValue.ToString();
		}

		var description = attributes[0].Description;
		if (parameters == null)
		{
			return description;
		}

		// The placeholder is swapped to "#" so string.Format does not read it as a format item,
		// then restored: "Above {0} {ComparisonValue}" with "5" gives "Above 5 {ComparisonValue}".
		description = string.Format(description.Replace("{ComparisonValue}", "#"), parameters).Replace("#", "{ComparisonValue}");

		return description;
	}
}
