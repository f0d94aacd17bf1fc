using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// Groups the harmonics found for one timesignal, which is referenced by its UUID string, with
    /// a timestamp string and a message.
    /// </summary>
    public class HsbResultsItem
    {
        public List<HarmonicsItem> harmonics { get; set; }

        public string message { get; set; }

        public string timesignalUuid { get; set; }

        public string timestampUtc { get; set; }
    }
}
