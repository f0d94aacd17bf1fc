using System;
using System.Globalization;
using System.Linq;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct
{
    /// <summary>
    /// Converts pre-alarm limits between the two forms the devices know. Old firmware (V100 style)
    /// keeps a pre-alarm as a whole percentage (0..255) of its main alarm; newer firmware and the
    /// business entities keep the absolute limit. Alarm maps hold one value per cell in a string
    /// separated by ';'; a map of relative pre-alarms holds whole numbers only (no '.'), a map of
    /// absolute pre-alarms writes every finite value with a '.', so the two can be told apart.
    /// </summary>
    public static class PreAlarmConversionHelper
    {
        /// <summary>The separator of the cells of an alarm map string.</summary>
        public const char Separator = ';';

        private const string NotANumber = "NaN";

        /// <summary>
        /// The pre-alarm as a whole percentage of the main alarm (V100 style), rounded and limited
        /// to 0..255; a main alarm of 0 or a value that is not a number gives 0.
        /// </summary>
        public static byte ToV100Style(double mainAlarm, double preAlarm)
        {
            if (mainAlarm == 0 || double.IsNaN(mainAlarm) || double.IsNaN(preAlarm) || double.IsInfinity(mainAlarm))
            {
                return 0;
            }

            var percent = Math.Round(preAlarm / mainAlarm * 100.0, MidpointRounding.AwayFromZero);
            return (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, percent));
        }

        /// <summary>
        /// The absolute pre-alarm of a V100 style percentage <paramref name="preAlarmPercent"/> of
        /// <paramref name="mainAlarm"/>.
        /// </summary>
        public static double FromV100Style(double mainAlarm, double preAlarmPercent)
        {
            return mainAlarm * preAlarmPercent / 100.0;
        }

        /// <summary>
        /// The main alarm map string of an alarm map blob (one double of 8 bytes per cell, in the
        /// machine's byte order); null stays null.
        /// </summary>
        public static string ConvertMainAlarmByteArray(byte[] mainAlarmLevels)
        {
            if (mainAlarmLevels == null)
            {
                return null;
            }

            return Join(ReadDoubles(mainAlarmLevels));
        }

        /// <summary>
        /// The absolute pre-alarm map string of the pre-alarm blob (one percentage byte per cell)
        /// and the main alarm blob of the same map; a cell without main alarm gives NaN, null stays null.
        /// </summary>
        public static string ConvertPreAlarmByteArray(byte[] preAlarmLevels, byte[] mainAlarmLevels)
        {
            if (preAlarmLevels == null)
            {
                return null;
            }

            var mainAlarms = mainAlarmLevels == null ? new double[0] : ReadDoubles(mainAlarmLevels);
            return Join(preAlarmLevels.Select((percent, idx) =>
                idx < mainAlarms.Length ? FromV100Style(mainAlarms[idx], percent) : double.NaN));
        }

        /// <summary>
        /// The absolute pre-alarm map string of a relative one (whole percentages of the main alarm
        /// of the same cell); a cell that is not a number or has no main alarm gives NaN.
        /// </summary>
        public static string CalculateAbsolutePreAlarmLimitsArray(string mainAlarms, string preAlarms)
        {
            if (preAlarms == null)
            {
                return null;
            }

            var main = Split(mainAlarms).Select(Parse).ToArray();
            var relative = Split(preAlarms).Select(Parse).ToArray();
            return Join(relative.Select((percent, idx) =>
                idx < main.Length ? FromV100Style(main[idx], percent) : double.NaN));
        }

        /// <summary>
        /// The pre-alarm map string with every cell that is not a number written as NaN (the cells
        /// keep their place in the map) and without an empty last cell of a trailing ';'.
        /// </summary>
        public static string RemoveInvalidEntrys(string preAlarms)
        {
            if (string.IsNullOrWhiteSpace(preAlarms))
            {
                return preAlarms;
            }

            var cells = Split(preAlarms).ToList();
            if (cells.Count > 1 && cells[cells.Count - 1].Length == 0)
            {
                cells.RemoveAt(cells.Count - 1);
            }

            return string.Join(Separator.ToString(), cells.Select(cell => TryParse(cell, out _) ? cell : NotANumber));
        }

        /// <summary>
        /// The absolute pre-alarm map string a device sent, written so that it reads as absolute:
        /// every finite cell with a '.' (5 becomes 5.0, a decimal comma becomes a point), every
        /// cell that is not a number as NaN.
        /// </summary>
        public static string CorrectPreAlarmLimits(string preAlarms)
        {
            if (string.IsNullOrWhiteSpace(preAlarms))
            {
                return preAlarms;
            }

            return Join(Split(preAlarms).Select(Parse));
        }

        private static string[] Split(string map)
        {
            return string.IsNullOrEmpty(map) ? new string[0] : map.Split(Separator).Select(cell => cell.Trim()).ToArray();
        }

        private static bool TryParse(string cell, out double value)
        {
            return double.TryParse(cell?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static double Parse(string cell)
        {
            return TryParse(cell, out var value) ? value : double.NaN;
        }

        private static double[] ReadDoubles(byte[] blob)
        {
            var values = new double[blob.Length / sizeof(double)];
            for (var idx = 0; idx < values.Length; idx++)
            {
                values[idx] = BitConverter.ToDouble(blob, idx * sizeof(double));
            }

            return values;
        }

        private static string Join(System.Collections.Generic.IEnumerable<double> values)
        {
            return string.Join(Separator.ToString(), values.Select(Format));
        }

        /// <summary>
        /// A cell of an absolute map: round-trip invariant text that always holds a '.' when finite.
        /// </summary>
        private static string Format(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                return NotANumber;
            }

            var text = value.ToString("R", CultureInfo.InvariantCulture);
            if (text.Contains("."))
            {
                return text;
            }

            return text.Contains("E") ? text.Replace("E", ".0E") : text + ".0";
        }
    }
}
