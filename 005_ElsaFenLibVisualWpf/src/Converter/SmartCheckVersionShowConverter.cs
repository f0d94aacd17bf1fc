/*
 * Produces the firmware version text shown for a device, replacing versions that don't qualify
 * with a dash or a hint naming the minimum supported version.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Constants;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class SmartCheckVersionShowConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var device = value as DeviceInformation;
            if (device == null)
                return null;

            if (string.IsNullOrEmpty(device.FirmwareVersionString))
                return device.FirmwareVersionString;

            Version parsedVersion;
            if (Version.TryParse(device.FirmwareVersionString, out parsedVersion) && parsedVersion.Major != 0)
                return parsedVersion.ToString();
            
            // Reached for unparsable strings and major version 0: maintenance mode or a 0.0
            // version shows a dash, otherwise e.g. "0.3" shows "< " plus the minimum version.
            return (device.MaintenanceMode || (parsedVersion != null && parsedVersion.Major == 0 && parsedVersion.Minor== 0))  ? "–" : string.Format("< {0}", VersionConstants.MinSmartCheckVersionForSqliteDownload);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
