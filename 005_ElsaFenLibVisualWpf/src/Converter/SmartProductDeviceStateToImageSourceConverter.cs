/*
 * Maps a SmartDeviceState value to a status icon, covering the four alarm images plus the
 * unreachable image for Offline and the maintenance image for MaintenanceMode.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class SmartProductDeviceStateToImageSourceConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-enum input yields null; the value is read as SmartDeviceState, and any state
            // outside the six listed cases also yields null.
            if (!(value is Enum))
                return null;

            switch ((SmartDeviceState)value)
            {
                case SmartDeviceState.NotDefined:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UndefinedAlarmResourceName());

                case SmartDeviceState.NoAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.NoAlarmResourceName());

                case SmartDeviceState.PreAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.PreAlarmResourceName());

                case SmartDeviceState.MainAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.MainAlarmResourceName());

                // Offline and MaintenanceMode reuse the same images that the device-information
                // converter shows for an unreachable device and one in maintenance mode, so both
                // views show matching icons.
                case SmartDeviceState.Offline:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UnreachableResourceName());

                case SmartDeviceState.MaintenanceMode:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.MaintenanceResourceName());

                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
