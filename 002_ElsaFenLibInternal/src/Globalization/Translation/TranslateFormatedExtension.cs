/*
 * Acts as the converter of a MultiBinding. ProvideValue puts a binding to the translated text for
 * Key in front of the MultiBinding's other bindings, and Convert treats that first value as a
 * format string filled with the remaining values.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The TranslateFormatedExtension class.
    /// </summary>
    public class TranslateFormatedExtension : TranslateExtension, IMultiValueConverter
    {
        #region Constructors

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="key"></param>
        public TranslateFormatedExtension(string key)
            : base(key)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Standard-Methode für die MarkupExtension.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var serviceProviderEx = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (serviceProviderEx?.TargetObject is MultiBinding)
            {
                // Only a MultiBinding target gets the translation binding; in every case the
                // extension itself is returned and serves as the IMultiValueConverter.
                base.ProvideValue(serviceProvider);
            }

            return this;
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var errorString = '!' + this.Key + '!';
            var unsetValue = false;
            foreach (var value in values)
            {
                // Any unset input, such as a binding that has not resolved yet, makes the result
                // "!Key!".
                if (value == DependencyProperty.UnsetValue)
                {
                    unsetValue = true;
                }
            }

            if (unsetValue)
            {
                return errorString;
            }

            // At least one value is expected: values[0] is the translation and the rest become the
            // format arguments.
            var format = values[0] as string;
            var args = new object[values.Length - 1];
            for (var i = 1; i < values.Length; i++)
            {
                args[i - 1] = values[i];
            }

            var result = string.Empty;

            if (format != null)
            {
                result = format;
                // For example, "{0} of {1}" with 3 and 10 gives "3 of 10". A template without a
                // brace, or with no further values, is returned unchanged. A format error such as
                // "{2}" with two arguments gives "!Key!". string.Format uses the thread's current
                // culture, not the culture argument.
                if (format.Contains("{") && args.Length > 0)
                {
                    try
                    {
                        result = string.Format(format, args);
                    }
                    catch (Exception)
                    {
                        result = errorString;
                    }
                }
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: no values are produced back.
            return null;
        }

        #endregion
    }
}
