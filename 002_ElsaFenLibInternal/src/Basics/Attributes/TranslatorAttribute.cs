using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Key of the text resource that names an enum member or a class.
    /// </summary>
    public class TranslatorAttribute : Attribute
    {
        public TranslatorAttribute(string value)
        {
            ResourceName = value;
        }

        public string ResourceName { get; }

        /// <summary>
        /// Gets the resource key of an enum member, or an empty string when the member has no
        /// TranslatorAttribute.
        /// </summary>
        public static string GetResourceName(Enum value)
        {
            return AttributeReader.Get<TranslatorAttribute>(value)?.ResourceName ?? string.Empty;
        }
    }
}
