/*
 * Holds one value-range filter over a trend, with bounds, display text and an on/off flag.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class DistributionFilterModel
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public ITrend Trend { get; set; }
        public string Text { get; set; }
        public bool Filter { get; set; }
    }
}
