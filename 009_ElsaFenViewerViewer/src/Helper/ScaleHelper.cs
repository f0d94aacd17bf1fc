using System;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// Class ScaleHelper.
    /// </summary>
    public static class ScaleHelper
    {
        private const int DefaultDecimalPlaces = 3;

        /// <summary>
        /// A single shared variable table is reused by every call, so AutoScale is not safe to run
        /// from several threads at once.
        /// </summary>
        private static readonly Variables Vars = new Variables { { "$v", new NumericOperand() } };

        /// <summary>
        /// Get the autoscale string of a value in the base unit according to decimal places
        /// </summary>
        /// <param name="value"></param>
        /// <param name="baseUnit"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">baseUnit</exception>
        public static string AutoScale(double value, Unit baseUnit, int decimalPlaces)
        {
            // Autoscales starting from the value's own unit, with no conversion first.
            return AutoScale(value, baseUnit, baseUnit, decimalPlaces);
        }

        public static int GetIndexAround(double[] values, double value)
        {
            if (values == null)
            {
                return 0;
            }

            // Array.BinarySearch requires values sorted in ascending order; otherwise the index is
            // undefined.
            var index = Array.BinarySearch(values, value);
            if (index < 0)
            {
                // A negative result is the complement of the first larger element's index; for {1,
                // 5, 9} and 6 that gives 2.
                index = ~index;      // index of larger value
            }

            // Values above the last element would give Length, so the index is clamped; an empty
            // array gives -1.
            index = Math.Min(index, values.Length - 1);
            return index;
        }

        public static string FormatToNumberFormat(string format, double value)
        {
            // A neutral culture has no number format, so the current thread culture is used
            // instead.
            return ResourceHelperBase.Culture != null && !ResourceHelperBase.Culture.IsNeutralCulture ? string.Format(ResourceHelperBase.Culture.NumberFormat, format, value) : string.Format(format, value);
        }

        /// <summary>
        /// Get the autoscale string according to decimal places
        /// </summary>
        /// <param name="value"></param>
        /// <param name="baseUnit"></param>
        /// <param name="scaleUnit"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        /// <summary>
        /// AutoScale with the value in its own unit and three decimal places (trailing zeros are
        /// removed).
        /// </summary>
        public static string AutoScale(double value, Unit baseUnit)
        {
            return AutoScale(value, baseUnit, baseUnit, DefaultDecimalPlaces);
        }

        /// <summary>
        /// AutoScale with three decimal places (trailing zeros are removed).
        /// </summary>
        public static string AutoScale(double value, Unit baseUnit, Unit scaleUnit)
        {
            return AutoScale(value, baseUnit, scaleUnit, DefaultDecimalPlaces);
        }

        public static string AutoScale(double value, Unit baseUnit, Unit scaleUnit, int decimalPlaces)
        {
            if (baseUnit == null)
            {
                throw new ArgumentNullException(nameof(baseUnit));
            }

            if (scaleUnit == null)
            {
                throw new ArgumentNullException(nameof(scaleUnit));
            }

            SetVariable(value);
            // The format string is built before conversion so every branch uses the same decimal
            // places.
            var format = FormatStringCreator.CreateFormatString(decimalPlaces, false);

            try
            {
                // First convert from the base unit into scaleUnit; only a numeric result
                // continues.
                if (UnitConverter.Instance.Scale(Vars, baseUnit, scaleUnit) is NumericOperand numericOp)
                {
                    // The variable is updated to the converted value, because GetAutoScaleUnit
                    // reads it from the shared table.
                    SetVariable(numericOp.Value);
                    var autoScaleUnit = UnitConverter.Instance.GetAutoScaleUnit(Vars, scaleUnit, scaleUnit, out bool _);

                    // Scale once more from scaleUnit into the chosen readable unit, for example
                    // 0.0012 V into 1.2 mV.
                    numericOp = (NumericOperand)UnitConverter.Instance.Scale(Vars, scaleUnit, autoScaleUnit);
                    if (numericOp != null)
                    {
                        return RemoveZeroes(FormatToNumberFormat(format, numericOp.Value)) + " " + autoScaleUnit.LocalizedDisplayName();
                    }
                }
            }
            catch (FormulaParserException exc)
            {
                GlobalChangeDelegator.Instance.LogException(exc, "most likely error in scale formula", true);
            }

            // Reached when a conversion gives no numeric result or the formula fails to parse.
            return "Error";
        }

        public static string RemoveZeroes(string value)
        {
            var separator = ResourceHelperBase.Culture.NumberFormat.NumberDecimalSeparator;
            // Without a decimal separator, trailing zeros belong to the integer part, so 100 must
            // stay unchanged.
            if (value.IndexOf(separator, StringComparison.Ordinal) < 0)
            {
                return value;
            }

            // Trailing zeros and then a lone separator are removed, for example 2.500 becomes 2.5
            // and 3.000 becomes 3.
            return value.TrimEnd('0').TrimEnd(Convert.ToChar(separator));
        }

        /// <summary>
        /// Sets the variable.
        /// </summary>
        /// <param name="value">The value.</param>
        private static void SetVariable(double value)
        {
            ((NumericOperand)Vars["$v"]).Value = value;
        }
    }
}
