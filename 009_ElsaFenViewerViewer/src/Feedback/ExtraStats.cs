/*
 * Holds the feedback and annotation records the viewer attaches to measurements and shows in its
 * lists. Each Notice-derived label supplies a localized Type, a DisplayData string built from its
 * own values and a DisplayText taken from the inherited Text. Case and the timestamped base class
 * carry creation and change metadata that is read and written as JSON through Newtonsoft.Json.
 * Feedback groups one general status with a list of damage entries. The list-valued labels show
 * only their first entry, and an empty string when the list is empty.
 */
namespace ElsaFen.Viewer.Viewer.Feedback
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.Viewer.Viewer.Classes;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Audit fields shared by records exchanged as JSON: members marked JsonProperty map to JSON
    /// values, while JsonIgnore keeps OpTimeStamp out of serialization.
    /// </summary>
    public abstract class OptimeDataTagBase
    {
        #region Public Properties

        [JsonProperty]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// ToLocalTime treats a value of unspecified kind as UTC and returns a value that is
        /// already local unchanged, so the result depends on the Kind the deserializer assigned.
        /// </summary>
        public DateTime CreateDateLocal => this.CreateDate.ToLocalTime();

        [JsonProperty]
        public DateTime ChangeDate { get; set; }

        public DateTime ChangeDateLocal => this.ChangeDate.ToLocalTime();

        [JsonProperty]
        public string CreateUser { get; set; }

        [JsonProperty]
        public string ChangeUser { get; set; }

        [JsonProperty]
        public bool Deleted { get; set; }

        [JsonIgnore]
        public string OpTimeStamp { get; set; }

        public string MeasuringPointId { get; set; }

        #endregion
    }

    public class ExpertAdvice : Notice
    {
        #region Constructors and Destructors

        /// <summary>
        /// The list is created here so that DisplayData and ToString can read Count on a fresh
        /// instance; both use only the first advice.
        /// </summary>
        public ExpertAdvice()
        {
            this.Advice = new List<AdviceType>();
        }

        #endregion

        #region Public Properties

        public List<AdviceType> Advice { get; set; }

        [JsonIgnore]
        public AdviceIcon Icon { get; set; }

        public override string Type => Strings.ViewerAdvice;

        public override string DisplayData =>
            this.Advice.Count > 0
                ? StringResourceHelper.GetResourceString(this.Advice[0])
                : string.Empty;

        public override string DisplayText => this.Text;

        #endregion

        #region Public Methods and Operators

        public override string ToString()
        {
            // Joins the first advice's enum name and the inherited ExpertConfidence with no
            // separator; with no advice, only the confidence remains.
            return (this.Advice.Count > 0 ? this.Advice[0].ToString() : string.Empty) + this.ExpertConfidence;
        }

        #endregion
    }

    public class MachineStatusLabel : Notice
    {
        #region Public Properties

        [JsonProperty]
        public double Threshold { get; set; }

        public override string Type => Strings.Status;

        /// <summary>
        /// Threshold is divided by 9.81 and shown with three decimals, so 19.62 becomes 2.000,
        /// placed into the localized threshold format.
        /// </summary>
        public override string DisplayData => string.Format(Strings.ViewerThresholdFormat, (this.Threshold / 9.81).ToString("0.000"));

        public override string DisplayText => this.Text;

        #endregion

        #region Public Methods and Operators

        public override string ToString()
        {
            return this.Threshold.ToString();
        }

        #endregion
    }

    public class RpmLabel : Notice
    {
        #region Public Properties

        [JsonProperty]
        public double TurningFrequency { get; set; }

        [JsonProperty]
        public bool Determinable { get; set; } = true;

        public override string Type => Strings.ViewerTurningSpeed;

        /// <summary>
        /// TurningFrequency is treated as Hz: 12.5 gives 750 (times 60, default formatting) with
        /// the rpm unit, then 12.500 with the Hz unit. Determinable defaults to true; when it is
        /// false, a fixed text replaces both numbers.
        /// </summary>
        public override string DisplayData => this.Determinable ? (this.TurningFrequency * 60).ToString() + " " + Strings.ViewerRpm + " / " + this.TurningFrequency.ToString("0.000") + " " + Strings.ViewerHz : Strings.ViewerRpmNotDeterminable;

        public override string DisplayText => this.Text;

        #endregion

        #region Public Methods and Operators

        public override string ToString()
        {
            return $"{this.TurningFrequency} {Strings.ViewerRpm}";
        }

        #endregion
    }

    public class Case : OptimeDataTagBase
    {
        #region Public Properties

        [JsonProperty]
        public string Name { get; set; }

        /// <summary>
        /// StringEnumConverter writes and reads State as its enum member name, not as its number.
        /// </summary>
        [JsonProperty]
        [JsonConverter(typeof(StringEnumConverter))]
        public CaseState State { get; set; }

        [JsonProperty]
        public bool QARelevant { get; set; }

        [JsonProperty]
        public Guid Id { get; set; }

        #endregion
    }

    public class DamageFeedback : GeneralStatus
    {
        #region Constructors and Destructors

        public DamageFeedback()
        {
            this.DamageTypes = new List<DamageType>();
        }

        #endregion

        #region Public Properties

        public List<DamageType> DamageTypes { get; set; }

        public override string Type => Strings.ViewerDamageType;

        public override string DisplayData =>
            this.DamageTypes.Count > 0
                ? StringResourceHelper.GetResourceString(this.DamageTypes[0])
                : string.Empty;

        public override string DisplayText => this.Text;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns the same localized first damage type as DisplayData, or an empty string when no
        /// type is set.
        /// </summary>
        public override string ToString()
        {
            if (this.DamageTypes.Count > 0)
            {
                return StringResourceHelper.GetResourceString(this.DamageTypes[0]);
            }

            return string.Empty;
        }

        #endregion
    }

    public class ExpertReport : Notice
    {
        #region Public Properties

        public string Payload { get; set; }

        #endregion
    }

    /// <summary>
    /// Groups one general status with any number of damage entries; neither property is
    /// initialized, so both stay null until assigned.
    /// </summary>
    public class Feedback
    {
        #region Public Properties

        public GeneralStatus GeneralFeedback { get; set; }

        public List<FeedbackBase> DamageFeedback { get; set; }

        #endregion
    }
}
