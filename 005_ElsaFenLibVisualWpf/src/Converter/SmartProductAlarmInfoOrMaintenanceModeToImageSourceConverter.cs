/*
 * Chooses the status icon for a device from its DeviceInformation, checking maintenance mode
 * first, then reachability, and only then the alarm state, so a device in maintenance never shows
 * its alarm icon.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class SmartProductAlarmInfoOrMaintenanceModeToImageSourceConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DeviceInformation))
                return null;

            var deviceInformation = (DeviceInformation)value;

            // The order sets priority: a device that is both in maintenance and offline shows the
            // maintenance image, and an offline device shows the unreachable image whatever its
            // alarm state.
            if (deviceInformation.MaintenanceMode)
                return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.MaintenanceResourceName());

            if(deviceInformation.Online == false)
                return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UnreachableResourceName());

            switch (deviceInformation.Alarmstate)
            {
                case AlarmStatus.NotDefined:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UndefinedAlarmResourceName());

                case AlarmStatus.NoAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.NoAlarmResourceName());

                case AlarmStatus.PreAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.PreAlarmResourceName());

                case AlarmStatus.MainAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.MainAlarmResourceName());

                // An alarm state outside the four listed values gives no image; ConvertBack also
                // returns null, so this converter is one-way.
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
