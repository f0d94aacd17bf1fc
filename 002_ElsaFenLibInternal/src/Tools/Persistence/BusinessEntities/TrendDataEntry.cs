using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    /// <summary>
    /// One value of a trend: the characteristic value of one measurement with the alarm levels in
    /// force at that time.
    /// </summary>
    public class TrendDataEntry
    {
        /// <summary>When the value was measured (SmartProduct ticks).</summary>
        public long TimeStampOfMeasurement { get; set; }

        public double TrendValue { get; set; }

        public double MainAlarmLevel { get; set; }

        public double PreAlarmLevel { get; set; }

        public AlarmStatus AlarmStatus { get; set; }

        /// <summary>The speed during the measurement, or null when it is unknown.</summary>
        public double? Speed { get; set; }

        public bool SavedByAlarmStatusChange { get; set; }

        /// <summary>Device-defined flags of the value (0 when none).</summary>
        public int Flags { get; set; }
    }
}
