/*
 * Provides a WPF value converter that turns a Boolean-like input into its opposite and converts
 * back the same way.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    /// <summary>
    /// Inverts a Boolean input.
    /// </summary>
    public class BoolInverter : IValueConverter
    {
        #region Implementation of IValueConverter

        /// <summary>
        /// Accepts the strings TRUE or FALSE in any letter case, the integers 1 and 0, and bool
        /// values; anything else, such as "yes", 2 or null, falls through to the exception.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var stringValue = value as string;
            if (stringValue != null)
            {
                stringValue = stringValue.ToUpper();
                if (stringValue.Equals("FALSE"))
                    return true;

                if (stringValue.Equals("TRUE"))
                    return false;
            }

            if (value is int)
            {
                var intValue = (int)value;
                if (intValue.Equals(0))
                    return true;

                if (intValue.Equals(1))
                    return false;
            }

            if (value is bool)
            {
                var boolValue = (bool)value;
                return !boolValue;
            }
            throw new InvalidOperationException(string.Format("{0} cant be identified.",value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null target type is treated as bool; only bool and string targets with a bool
            // value are accepted, and a string target gets "False" for true and "True" for false.
            targetType = targetType ?? typeof(bool);
            if (((targetType != typeof(bool)) && (targetType != typeof(string))) || !(value is bool))
                throw new InvalidOperationException("ConvertBack only valid for boolean values and targets");

            if (targetType == typeof(bool))
                return !((bool) value);

            return (!((bool) value)).ToString();
        }
        #endregion
    }
}
