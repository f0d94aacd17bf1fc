using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    ///     Administrator filter window string attribute
    /// </summary>
    public class AdministratorFilterWindowAttribute : Attribute
    {
        private readonly string key;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="value">Filter type</param>
        public AdministratorFilterWindowAttribute (string value)
        {
            key = value;
        }

        /// <summary>
        ///     Filter type
        /// </summary>
        public string AdministratorFilterWindowString
        {
            get { return key; }
        }

        /// <summary>
        ///     Get filter type as string
        /// </summary>
        /// <param name="value">Enum member</param>
        /// <returns></returns>
        public static string GetString (Enum value)
        {
            var ret = string.Empty;

            // The field is found by the enum member's name. Values that are not defined as members
            // give a null field.
            var fi  = value.GetType().GetField(value.ToString());
            if (fi == null) return ret;
            var atr = fi.GetCustomAttributes(typeof (AdministratorFilterWindowAttribute), false) as AdministratorFilterWindowAttribute[];

            if (atr != null)
            {
                // An empty string means the member has no tag. Duplicate tags throw, so each
                // member must carry exactly one attribute.
                if (atr.Length == 1) ret = atr[0].AdministratorFilterWindowString;
                else if (atr.Length > 1) throw new Exception("Only one translation is allowed!");
            }

            return ret;
        }
    }
}
