/*
 * Data holder for a condition analyzer result: identifiers and timestamps kept as strings, an
 * error code and message, and several lists of result items.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    public class ConditionAnalyzerResult
    {
        public string analyzedAt { get; set; }

        public string analyzedId { get; set; }

        /// <summary>
        /// None of the lists are initialized, so any of them can be null when a result does not
        /// fill it; check before iterating. errorCode defaults to 0.
        /// </summary>
        public List<BearingResultsItem> bearingResults { get; set; }

        public List<CaBearingResultsItem> CaBearingResults { get; set; }

        public List<CaStatisticsResultsItem> CaStatisticsResults { get; set; }

        public List<CaCharacValuesItem> CaCharacValues { get; set; }

        public List<CaHsbResultsItem> CaHsbResults { get; set; }

        public List<CharacteristicValuesItem> characteristicValues { get; set; }

        public string customerRef { get; set; }

        public int errorCode { get; set; }

        public List<HsbResultsItem> hsbResults { get; set; }

        public string measuringPointId { get; set; }

        public string message { get; set; }

        public string statisticsHistory { get; set; }
    }
}
