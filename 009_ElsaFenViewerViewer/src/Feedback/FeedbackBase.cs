/*
 * Base for feedback entries attached to a case, serialized as JSON with Newtonsoft. It keeps a
 * date range with local-time views, a visibility level and expert ratings, and links to its case
 * while only the case id is written out. Subclasses supply the Type, DisplayData and DisplayText
 * strings, for which the base returns empty strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElsaFen.Viewer.Viewer.Feedback
{
    public abstract class FeedbackBase : OptimeDataTagBase
    {
        private Case parentCase;

        protected FeedbackBase() : base()
        {
            // Starts with an empty list so callers can add entries without a null check.
            KpiPelrimex = new List<string>();
        }

        public List<string> KpiPelrimex { get; set; }

        public DateTime RangeStartDate { get; set; }

        /// <summary>
        /// DateTime.ToLocalTime treats Unspecified kind as UTC and returns Local values unchanged.
        /// </summary>
        public DateTime RangeStartDateLocal
        {
            get { return RangeStartDate.ToLocalTime(); }
        }

        public DateTime RangeEndDate { get; set; }

        public DateTime RangeEndDateLocal
        {
            get { return RangeEndDate.ToLocalTime(); }
        }

        [Obsolete("Use property Visibility!")]
        public bool Internal { get; set; }

        public FeedbackVisibility Visibility { get; set; }

        /// <summary>
        /// Selected and Hovered are UI state and are left out of JSON.
        /// </summary>
        [JsonIgnore]
        public bool Selected { get; set; }

        [JsonIgnore]
        public bool Hovered { get; set; }

        [JsonIgnore]
        public virtual string Type
        {
            get { return string.Empty; }
        }

        [JsonIgnore]
        public Case Case
        {
            get { return parentCase; }
            // Setting Case also sets CaseId, Guid.Empty for null; setting CaseId alone does not
            // set Case, so CaseName stays empty until Case is assigned.
            set
            {
                parentCase = value;
                CaseId = value?.Id ?? Guid.Empty;
            }
        }
        /// <summary>
        /// The enums are written as their names rather than numbers.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DamageConfidence ExpertConfidence { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ExpertDamageSeverity ExpertSeverity { get; set; }

        [JsonProperty]
        public Guid CaseId { get; set; }

        [JsonIgnore]
        public string CaseName
        {
            get { return Case?.Name ?? string.Empty; }
        }

        [JsonIgnore]
        public virtual string DisplayData
        {
            get { return string.Empty; }
        }

        [JsonIgnore]
        public virtual string DisplayText
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Data saved before Visibility existed deserializes with Visibility Unset; the old Internal
        /// flag then decides between ExpertsOnly and Shared.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            if (Visibility == FeedbackVisibility.Unset)
            {
                Visibility = Internal ? FeedbackVisibility.ExpertsOnly : FeedbackVisibility.Shared;
            }
        }
    }
}
