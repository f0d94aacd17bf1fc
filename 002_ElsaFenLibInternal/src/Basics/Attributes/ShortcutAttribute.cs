/*
 * Tags enum fields with a Keys shortcut; GetKey reads the tag back by reflection and yields
 * Keys.None when the field has none.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ShortcutAttribute : Attribute
    {
        public ShortcutAttribute(Keys value)
        {
            Shortcut = value;
        }

        public Keys Shortcut { get; }

        public static Keys GetKey(Enum value)
        {
            Keys key = Keys.None;

            // Looks up the field by the name that ToString gives the value.
            ShortcutAttribute attribute = value.GetType().GetField(value.ToString()).GetCustomAttribute<ShortcutAttribute>();
            if (attribute != null)
                key = attribute.Shortcut;

            return key;
        }
    }
}
