using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Name of the image resource of an enum member.
    /// </summary>
    public class ImageAttribute : Attribute
    {
        public ImageAttribute(string value)
        {
            ResourceName = value;
        }

        public string ResourceName { get; }

        /// <summary>
        /// Gets the image resource name of an enum member, or an empty string when the member has
        /// no ImageAttribute.
        /// </summary>
        public static string GetResourceName(Enum value)
        {
            return AttributeReader.Get<ImageAttribute>(value)?.ResourceName ?? string.Empty;
        }
    }
}
