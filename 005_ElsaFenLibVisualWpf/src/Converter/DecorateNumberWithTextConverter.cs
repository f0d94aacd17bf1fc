/*
 * Formats a count together with a localized singular or plural word, looking the word up by
 * resource key in the Strings resource manager.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class DecorateNumberWithTextConverter : IValueConverter
    {
        public  string PluralTextKey { get; set; }

        public string SingularTextKey { get; set; }

        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            culture = culture ?? CultureInfo.CurrentCulture;
            // The binding parameter decides whether the number is shown; a missing or unparsable
            // parameter means true, and false returns only the word.
            if (!bool.TryParse(parameter != null ? parameter.ToString() : "true", out bool numberFirst))
            {
                numberFirst = true;
            }

            var leftToRight = culture.TextInfo.IsRightToLeft == false;
            
            string textKey;
            // Whole numbers up to 1, including 0 and negatives, use the singular key; a fractional
            // value is singular only when it equals 1, so 1.5 gives plural; non-numbers and null
            // give plural.
            if (value != null && long.TryParse(value.ToString(),out long valueAsLong))
            {
                textKey = valueAsLong <= 1 ? SingularTextKey : PluralTextKey;
            }
            else if (value != null && double.TryParse(value.ToString(), out double valueAsDouble))
            {
                textKey =  Math.Abs(valueAsDouble - 1) < double.Epsilon ?  SingularTextKey : PluralTextKey;
            }
            else
            {
                textKey = PluralTextKey;
            }

            var text = Strings.ResourceManager.GetString(textKey);
            if (numberFirst)
            {
                // In a right-to-left culture the word goes before the number.
                if (leftToRight)
                {
                    return $"{value} {text}";
                }

                return $@"{text} {value}";
            }
          
            return text;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
