/*
 * Turns a string or IPAddress into display text, optionally marking it with a trailing asterisk.
 */
using System;
using System.Globalization;
using System.Net;
using System.Windows.Data;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class TcpIpAddressConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Strings pass through as they are, an IPAddress uses its ToString form, and any other
            // value, including null, becomes an empty string.
            var result = string.Empty;
            var stringValue = value as string;
            if (stringValue != null)
                result = stringValue;
            else
            {
                var ipAddressValue = value as IPAddress;
                if (ipAddressValue != null)
                    result = ipAddressValue.ToString();
            }

            var showAsterisk = false;

            // The parameter may be a bool or a string; a string that bool.TryParse rejects leaves
            // the flag false, so no asterisk is added.
            if (parameter is bool)
                showAsterisk = (bool) parameter;
            else
            {
                var stringParameter = parameter as string;
                if (stringParameter != null)
                    bool.TryParse(stringParameter, out showAsterisk);
            }

            if (showAsterisk)
                result += "*";

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
