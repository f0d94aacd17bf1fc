using System;
using System.Reflection;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Reads the attribute of an enum member.
    /// </summary>
    internal static class AttributeReader
    {
        /// <summary>
        /// Gets the attribute of the field named by the enum value, or null when the value names no
        /// member or the member has no such attribute.
        /// </summary>
        public static T Get<T>(Enum value) where T : Attribute
        {
            return value?.GetType().GetField(value.ToString())?.GetCustomAttribute<T>(false);
        }
    }
}
