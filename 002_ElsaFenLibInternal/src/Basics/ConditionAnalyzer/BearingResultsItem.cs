using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The finding of the condition analyzer for one bearing; a resultCode of 1000 alone means there is no result.
    /// </summary>
    public class BearingResultsItem
    {
        public string name { get; set; }
        public string message { get; set; }
        public string alarm { get; set; }
        public int defectClass { get; set; }
        public double defectProbability { get; set; }
        public List<int> resultCode { get; set; }
    }
}
