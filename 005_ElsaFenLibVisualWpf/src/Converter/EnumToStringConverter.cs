/*
 * Converts an enum value to its localized display text via StringResourceHelper; non-enum input
 * yields null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class EnumToStringConverter : IValueConverter
    {
        #region Implementation of IValueConverter
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var convertValue = value as Enum;
            if (value == null || convertValue == null)
                return null;

            return StringResourceHelper.GetResourceString(convertValue);
        }

        /// <summary>
        /// Returns the incoming enum unchanged, so binding back only works when the target receives
        /// an enum rather than the displayed text; other input gives null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var convertValue = value as Enum;
            if (value == null || convertValue == null)
                return null;

            return convertValue;
        }

        #endregion
    }
}
