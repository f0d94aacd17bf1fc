/*
 * Maps an AlarmStatus value straight to its alarm icon, using the same four images as the
 * device-information converter but without the maintenance or offline checks.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class SmartProductAlarmInfoToImageSourceConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only enum values get past this check; the value is then read as AlarmStatus, and a
            // value matching none of the four cases yields null.
            if (!(value is Enum))
                return null;

            switch ((AlarmStatus)value)
            {
                case AlarmStatus.NotDefined:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UndefinedAlarmResourceName());

                case AlarmStatus.NoAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.NoAlarmResourceName());

                case AlarmStatus.PreAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.PreAlarmResourceName());

                case AlarmStatus.MainAlarm:
                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.MainAlarmResourceName());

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
