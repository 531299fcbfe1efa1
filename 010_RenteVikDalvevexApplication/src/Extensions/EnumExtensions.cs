/*
 * Returns an enum value's DescriptionAttribute text, optionally filled in with String.Format, or
 * the value's name when no description exists.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace RenteVik.Dalvevex.Application.Extensions;

    public static class EnumExtensions
    {
        public static string? GetDescription<T>(this T enumerationValue, params object[] parameters)
            where T : Enum
        {
            var type = typeof(T);
            if (enumerationValue == null) return null;

            var memberInfo = type.GetMember(enumerationValue.ToString());
            // GetMember finds nothing for a value with no named member, such as an undefined
            // number, so its numeric text is returned.
            if (memberInfo == null || memberInfo.Length == 0) return enumerationValue.ToString();

            var attributes = memberInfo[0].GetCustomAttributes(false);
            var arr = attributes.OfType<DescriptionAttribute>().ToArray();
            if (arr.Length == 0) return enumerationValue.ToString();

            var description = arr[0].Description;
            if (parameters == null) return description;

            // String.Format would read "{ComparisonValue}" as a format item and throw. It is
            // hidden as "#" during formatting and then put back.
            return String.Format(description.Replace("{ComparisonValue}", "#"), parameters).Replace("#", "{ComparisonValue}");
        }
    }
