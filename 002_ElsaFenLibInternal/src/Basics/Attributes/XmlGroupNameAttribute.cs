using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// XML names of the element that groups the items of a list property, the current name first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class XmlGroupNameAttribute : Attribute
    {
        public XmlGroupNameAttribute(params string[] names)
        {
            Names = new List<string>(names);
        }

        public List<string> Names { get; }

        /// <summary>
        /// Gets the group names of a public property, an empty list when the property does not exist
        /// or has no XmlGroupNameAttribute.
        /// </summary>
        public static List<string> GetPropertyNameLists(Type type, string propertyName)
        {
            var property = type == null || string.IsNullOrEmpty(propertyName) ? null : type.GetProperty(propertyName);
            return property == null
                ? new List<string>()
                : property.GetCustomAttributes<XmlGroupNameAttribute>(false).SelectMany(a => a.Names).ToList();
        }
    }
}
