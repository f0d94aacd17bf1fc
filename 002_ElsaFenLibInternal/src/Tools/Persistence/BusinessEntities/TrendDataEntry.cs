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

        /// <summary>Device-defined flags of the value (0 when none); see <see cref="StoreInAccell"/>.</summary>
        public int Flags { get; set; }

        /// <summary>
        /// Whether the value is kept as acceleration (bit 0 of <see cref="Flags"/>).
        /// </summary>
        public bool StoreInAccell
        {
            get => (Flags & StoreInAccellFlag) != 0;
            set => Flags = value ? Flags | StoreInAccellFlag : Flags & ~StoreInAccellFlag;
        }

        private const int StoreInAccellFlag = 1;
    }
}
