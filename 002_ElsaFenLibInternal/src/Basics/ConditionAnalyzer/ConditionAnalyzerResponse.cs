/*
 * Holds one condition-analysis result as plain settable properties: identifiers, a timestamp
 * string, result lists, an integer error code and a message, with no logic or validation of its
 * own.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;





namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    public class ConditionAnalyzerResponse
    {
        public string analyzedAt { get; set; }
        public string analyzedId { get; set; }
        /// <summary>
        /// No initializer, so each list property stays null until assigned.
        /// </summary>
        public List<BearingResultsItem> bearingResults { get; set; }
        public List<CharacteristicValuesItem> characteristicValues { get; set; }
        public string customerRef { get; set; }
        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        public int errorCode { get; set; }
        public List<HsbResultsItem> hsbResults { get; set; }
        public string measuringPointId { get; set; }
        public string message { get; set; }
        public string statisticsHistory { get; set; }
    }
}
