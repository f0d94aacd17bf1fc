using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    /// <summary>
    /// Maps XML text to enum members using their XmlEnumAttribute names first.
    /// </summary>
    public static class EnumConverter
    {
        /// <summary>
        /// Use this function when parsing xml enum attributes to enums. It checks if the XmlEnumAttributes are used by the table records("a" instead of "A") sets.
        /// </summary>
        /// <param name="str">The xml attribute value to convert</param>
        /// <returns>An enum value that is convertable("a" instead of "A") to the attribute value.</returns>
        public static T ParseXmlEnumAttribute<T>(string str)
        {
            foreach (T val in Enum.GetValues(typeof(T)))
            {
                // Only the first XmlEnumAttribute of a member is checked, and the name comparison
                // is case-sensitive.
                var attributes = val.GetType().GetField(val.ToString())
                      .GetCustomAttributes(typeof(XmlEnumAttribute), true) as XmlEnumAttribute[];
                if (attributes.Length > 0)
                {
                    if (attributes[0].Name.Equals(str))
                        return val;
                }
            }

            // With no attribute match the text is parsed as a member name ignoring case; an
            // unknown or null string makes Enum.Parse throw.
            return (T)Enum.Parse(typeof(T), str, true);
        }
    }
}
