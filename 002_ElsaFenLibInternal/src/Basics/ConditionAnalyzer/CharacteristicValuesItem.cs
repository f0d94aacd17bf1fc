using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The characteristic values the condition analyzer computed for one time signal.
    /// </summary>
    public class CharacteristicValuesItem
    {
        public string timestampUtc { get; set; }
        public string signalUnit { get; set; }
        public double rms { get; set; }
        public double mean { get; set; }
        public double peak { get; set; }
        public double peakToPeak { get; set; }
        public double crest { get; set; }
        public double skewness { get; set; }
        public double kurtosis { get; set; }
    }
}
