using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    ///     Adming alarm levels string attribute
    /// </summary>
    public class AdministratorAlarmLevelAttribute : Attribute
    {
        private readonly string key;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="value">administrator alarm level state</param>
        public AdministratorAlarmLevelAttribute (string value)
        {
            key = value;
        }

        /// <summary>
        ///     Administrator alarm level state as string
        /// </summary>
        public string AdministratorAlarmLevelString
        {
            get { return key; }
        }

        /// <summary>
        ///     Get administrator alarm state enum value as string
        /// </summary>
        /// <param name="value">enum member</param>
        /// <returns></returns>
        public static string GetString (System.Enum value)
        {
            var ret = string.Empty;

            // The field is found by the member name. A value that matches no member, or a combined
            // value, has no field, so fi is null.
            var fi  = value.GetType().GetField(value.ToString());
            if (fi == null) return ret;
            var atr = fi.GetCustomAttributes(typeof (AdministratorAlarmLevelAttribute), false) as AdministratorAlarmLevelAttribute[];

            if (atr != null)
            {
                // A missing attribute gives an empty string; more than one attribute throws.
                if (atr.Length == 1) ret = atr[0].AdministratorAlarmLevelString;
                else if (atr.Length > 1) throw new Exception("Only one translation is allowed!");
            }

            return ret;
        }
    }
}
