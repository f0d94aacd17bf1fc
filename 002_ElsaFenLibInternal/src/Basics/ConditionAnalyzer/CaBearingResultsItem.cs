using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The spectrum sample indices at which the condition analyzer found the bearing frequencies.
    /// </summary>
    public class CaBearingResultsItem
    {
        public List<double> rawIdxBpfi { get; set; }
        public List<double> rawIdxBpfo { get; set; }
        public List<double> rawIdxBsf { get; set; }
        public List<double> rawIdxFtf { get; set; }
    }
}
