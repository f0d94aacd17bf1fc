using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Extensions
{
    /// <summary>
    /// Extensions of strings.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Parses the text of an enum member: its name, or one of its XML names (XmlEnum or
        /// XmlName), without regard to case.
        /// </summary>
        /// <exception cref="ArgumentException">The text names no member.</exception>
        public static TEnum Parse<TEnum>(this string value) where TEnum : struct
        {
            var text = value?.Trim() ?? string.Empty;
            if (Enum.TryParse(text, true, out TEnum result) && Enum.IsDefined(typeof(TEnum), result))
            {
                return result;
            }

            foreach (var field in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var names = field.GetCustomAttributes<XmlEnumAttribute>(false).Select(a => a.Name)
                                 .Concat(field.GetCustomAttributes<XmlNameAttribute>(false).SelectMany(a => a.Names));
                if (names.Any(n => string.Equals(n, text, StringComparison.OrdinalIgnoreCase)))
                {
                    return (TEnum)field.GetValue(null);
                }
            }

            throw new ArgumentException($"'{value}' is no value of {typeof(TEnum).Name}.", nameof(value));
        }

        /// <summary>
        /// Replaces every occurrence of a text, found as the comparison says.
        /// </summary>
        public static string Replace(this string value, string oldValue, string newValue, StringComparison comparison)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(oldValue))
            {
                return value;
            }

            var result = new StringBuilder();
            var start = 0;
            int index;
            while ((index = value.IndexOf(oldValue, start, comparison)) >= 0)
            {
                result.Append(value, start, index - start).Append(newValue);
                start = index + oldValue.Length;
            }

            return result.Append(value, start, value.Length - start).ToString();
        }
    }
}
