/*
 * Maps a bool to a Visibility through WPF's BooleanToVisibilityConverter, with an optional
 * inversion chosen by the binding parameter.
 */
using System;
using System.Text;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Runtime;
using System.Windows;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    [Localizability(LocalizationCategory.NeverLocalize)]
    public sealed class OemBooleanToVisibilityConverter : IValueConverter
    {
        [TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
        public OemBooleanToVisibilityConverter() { }

        public object Convert(object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // empty strings and nulls are treated as false
            bool posValue = (value is bool) && ((bool)value);
            // Any string parameter beginning with INV in any letter case, such as "Invert", flips
            // the value before the standard converter maps true to Visible and false to Collapsed.
            string invert = parameter as string;

            if (invert != null && invert.StartsWith("INV", StringComparison.InvariantCultureIgnoreCase))
                posValue = !posValue;

            return new BooleanToVisibilityConverter().Convert(posValue, targetType, null, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The standard converter yields true only for Visibility.Visible, so Hidden and
            // Collapsed both read back as false before the optional inversion.
            bool? posVisibile = (bool?) new BooleanToVisibilityConverter().ConvertBack(value, targetType, null, culture);
                        
            bool posVisible = posVisibile != null && (bool) posVisibile;
            string invert = parameter as string;

            if (invert != null && invert.StartsWith("INV", StringComparison.InvariantCultureIgnoreCase))
                posVisible = !posVisible;

            return posVisible;
        }
    }
}
