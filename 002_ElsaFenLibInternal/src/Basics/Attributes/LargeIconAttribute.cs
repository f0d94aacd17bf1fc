using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Large icons of an enum member: the normal one and the light one shown while another item is
    /// selected.
    /// </summary>
    public class LargeIconAttribute : Attribute
    {
        public LargeIconAttribute(LargeIcons icon, LargeIcons lightIcon)
        {
            Icon = icon;
            LightIcon = lightIcon;
        }

        public LargeIcons Icon { get; }

        public LargeIcons LightIcon { get; }

        /// <summary>
        /// Gets the normal and the light icon of an enum member; both are LargeIcons.None when the
        /// member has no LargeIconAttribute.
        /// </summary>
        public static LargeIcons[] GetIconType(Enum value)
        {
            var attribute = AttributeReader.Get<LargeIconAttribute>(value);
            return attribute == null
                ? new[] { LargeIcons.None, LargeIcons.None }
                : new[] { attribute.Icon, attribute.LightIcon };
        }
    }
}
