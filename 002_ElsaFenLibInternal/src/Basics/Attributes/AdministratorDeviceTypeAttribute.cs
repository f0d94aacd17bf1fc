using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    ///     Administrator device string attribute
    /// </summary>
    public class AdministratorDeviceTypeAttribute : Attribute
    {
        private readonly string key;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="value">Device type</param>
        public AdministratorDeviceTypeAttribute (string value)
        {
            key = value;
        }

        /// <summary>
        ///     Administrator device type as string
        /// </summary>
        public string AdministratorDeviceTypeString
        {
            get { return key; }
        }

        /// <summary>
        ///     Get administrator device type enum as string
        /// </summary>
        /// <param name="value">enum member</param>
        /// <returns></returns>
        public static string GetString (System.Enum value)
        {
            var ret = string.Empty;

            // The field is found by the member name. An undefined numeric value has no matching
            // field, so fi is null.
            var fi  = value.GetType().GetField(value.ToString());
            if (fi == null) return ret;
            var atr = fi.GetCustomAttributes(typeof (AdministratorDeviceTypeAttribute), false) as AdministratorDeviceTypeAttribute[];

            if (atr != null)
            {
                // Returns an empty string when no tag is present. The text is used as the import
                // tag, so changing it changes how the member reads and writes.
                if (atr.Length == 1) ret = atr[0].AdministratorDeviceTypeString;
                else if (atr.Length > 1) throw new Exception("Only one translation is allowed!");
            }

            return ret;
        }
    }
}
