using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// How a trend is averaged: moving mean or median over a number of days or values, taking only
    /// values above the threshold, and optionally only while the machine runs.
    /// </summary>
    [ProtoContract]
    public class AveragingOptions
    {
        public AveragingOptions()
        {
            Function = AveragingFunction.MovingAverage;
            PeriodType = PeriodType.Days;
            PeriodDays = 7;
            PeriodValues = 10;
            RunningOnly = false;
        }

        [ProtoMember(1)]
        public AveragingFunction Function { get; set; }

        [ProtoMember(2)]
        public PeriodType PeriodType { get; set; }

        [ProtoMember(3)]
        public double PeriodDays { get; set; }

        [ProtoMember(4)]
        public int PeriodValues { get; set; }

        /// <summary>
        /// Only values above the threshold, in the original unit of the trend, are averaged.
        /// </summary>
        [ProtoMember(5)]
        public double Threshold { get; set; }

        [ProtoMember(6)]
        public bool RunningOnly { get; set; }

        public AveragingOptions Clone()
        {
            return (AveragingOptions)MemberwiseClone();
        }
    }
}
