/*
 * Describes one time signal: its sample values with rate and count, timestamps, string descriptors
 * of its kind, type, unit and domain, and a scale factor and an offset stored as ints.
 */
using ElsaFen.LibInternal.Basics.Converter;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    public class TimesignalsItem
    {
        public string comment { get; set; }

        public double rotationalSpeedFrequency { get; set; }

        public int sampleCount { get; set; }

        public int sampleRate { get; set; }

        public string signalBase { get; set; }

        public string signalDomain { get; set; }

        public string signalKind { get; set; }

        public string signalType { get; set; }

        public string signalUnit { get; set; }

        public string timesignalUuid { get; set; }

        public string timestampUtc { get; set; }

        public List<int> timestamps { get; set; }

        public int valueOffset { get; set; }

        public int valueScaleFactor { get; set; }

        /// <summary>
        /// Values are read and written in JSON through ScientificDoubleConverter rather than
        /// Newtonsoft.Json's default double handling; nothing here checks that the list length
        /// matches sampleCount.
        /// </summary>
        [JsonConverter(typeof(ScientificDoubleConverter))]
        public List<double> values { get; set; }
    }
}
