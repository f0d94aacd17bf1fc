using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using DamageType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DamageType;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    /// <summary>
    ///     Information used in the legends of the trend graph.
    /// </summary>
    public class TimesignalsFromTrend
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="TimesignalsFromTrend" /> class.
        /// </summary>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="guids">The guids.</param>
        public TimesignalsFromTrend(DateTime timeStamp, List<string> guids)
        {
            // The list is stored by reference, so later changes made by the caller are visible
            // here.
            TimeStamp = timeStamp;
            Guids = guids;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TimesignalsFromTrend" /> class.
        /// </summary>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="guids">The guids.</param>
        public TimesignalsFromTrend(DateTime timeStamp, List<Guid> guids)
        {
            TimeStamp = timeStamp;
            // Each Guid is stored as its default "D" string form, so lookups against Guids must
            // use that same format.
            Guids = new List<string>();
            foreach (var id in guids)
            {
                Guids.Add(id.ToString());
            }
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the value of the time stamp.
        /// </summary>
        public DateTime TimeStamp { get; protected set; }

        /// <summary>
        /// Gets or sets the tag object to hold user sepcific informations.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        ///     Gets or sets the value of the local time stamp.
        /// </summary>
        public DateTime LocalTimeStamp
        {
            get
            {
                // TimeStamp is converted using the machine's local time zone, and a value of kind
                // Unspecified is treated as UTC by ToLocalTime.
                return TimeStamp.ToLocalTime();
            }
        }

        /// <summary>
        /// Determines whether this legend point should be highlighted.
        /// </summary>
        public bool Highlight { get; set; }

        /// <summary>
        ///     Determines whether this time signal was already loaded from database.
        /// </summary>
        public bool Loaded { get; set; }

        /// <summary>
        ///     Get or sets  the <see cref="AlarmStatus">alarm status</see>.
        /// </summary>
        /// <remarks>Only set if type is bearing and characteristic is top level.</remarks>
        public AlarmStatus Alarm { get; set; }

        /// <summary>
        ///     Get or sets  the alarm status given by the device.
        /// </summary>
        /// <remarks>Only set if type is bearing and characteristic is top level.</remarks>
        public AlarmStatusDevice DeviceAlarm { get; set; }

        /// <summary>
        ///     Get or sets  the expert alarm status.
        /// </summary>
        /// <remarks>Only set if type is bearing and characteristic is top level.</remarks>
        public AlarmStatus ExpertAlarm { get; set; }

        /// <summary>
        /// The damage severity reported by any included external system.
        /// </summary>
        public ExpertDamageSeverity ExpertDamageSeverity { get; set; }

        /// <summary>
        /// The damage type(s) reported by any included external system.
        /// </summary>
        /// <remarks>
        /// There may be more than a single damage type.
        /// </remarks>
        public List<DamageType> ExpertDamageType { get; set; }

        /// <summary>
        /// The damage confidenct value reported by any included external system.
        /// </summary>
        public DamageConfidence ExpertConfidence { get; set; }

        /// <summary>
        ///     Get or sets  the alarm status given by the device as simple 'normal' / 'alarmLevelOverrun' message.
        /// </summary>
        /// <remarks>Only set if type is bearing and characteristic is top level.</remarks>
        public AlarmStatusSimple SensorAlarm { get; set; }

        /// <summary>
        ///     Get or sets  the time signal guid.
        /// </summary>
        public List<string> Guids { get; protected set; }

        /// <summary>
        /// Gets or sets the value for TurningFrequency
        /// </summary>
        public double TurningFrequency { get; set; }

        /// <summary>
        /// Gets or sets the value of OriginalTurningFrequency.
        /// The original turningfrequencies value is before the modifications from the mechanical datebase 
        /// is summarized to the trend info
        /// </summary>
        public double OriginalTurningFrequency { get; set; }

        /// <summary>
        ///     Gets only the first time signal guid.
        /// </summary>
        public string Guid
        {
            get
            {
                // An empty list yields an empty string, and a null Guids list throws.
                if (Guids.Count > 0)
                {
                    return Guids[0];
                }
                return string.Empty;
            }
        }

        /// <summary>
        ///     Gets or sets the comment related to the <see cref="TimesignalsFromTrend">legend point</see>.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the color index.
        /// </summary>
        public int ColorIndex { get; set; }

        /// <summary>
        ///     Gets the turning frequency summary.
        /// </summary>
        /// <value>The turning frequency value.</value>
        public string TurningFrequencyAsString
        {
            get
            {
                // Shows the turning frequency per minute, then per second. For example, 25 gives
                // "1500.000 / 25.000"; the decimal separator depends on the current culture.
                return String.Format("{0:0.000} / {1:0.000}", TurningFrequency * 60, TurningFrequency);
            }
        }

        #endregion //Properties

        /// <summary>
        ///  Get or sets  the result of a analyzer run on the signal.
        /// </summary>
        public ConditionAnalyzerResult AnalysisResult { get; set; }
    }
}
