using System;

using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.ReportGenerator.Data
{
    /// <summary>
    /// What the pre-run step found out about one characteristic value of a device.
    /// </summary>
    public class CharacValueCacheObject
    {
        /// <summary>
        /// Gets or sets the base uuid of the characteristic value.
        /// </summary>
        public Guid BaseCharacId { get; set; }

        /// <summary>
        /// Gets or sets the current uuid of the characteristic value.
        /// </summary>
        public Guid CurrentCharacId { get; set; }

        /// <summary>
        /// Gets or sets the name of the characteristic value.
        /// </summary>
        public string CharacteristicValueName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the trend holds data in the report period.
        /// </summary>
        public bool HasValidTrendData { get; set; }

        /// <summary>
        /// Gets or sets the alarm state.
        /// </summary>
        public AlarmStatus AlarmState { get; set; }

        /// <summary>
        /// Gets or sets the text of the first point in the report period.
        /// </summary>
        public string StartText { get; set; }

        /// <summary>
        /// Gets or sets the text of the last point in the report period.
        /// </summary>
        public string EndText { get; set; }

        /// <summary>
        /// Gets or sets the mean of the last values of the trend.
        /// </summary>
        public double AveragedValue { get; set; }
    }
}
