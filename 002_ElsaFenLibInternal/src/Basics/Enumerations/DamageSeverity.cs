using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>The intensity of damage based on repository XML schema 5.0.0.23.</summary>
    public enum DamageSeverity
    {
        /// <summary>Undefined dammage severity.</summary>
        [EnumMember(Value = "UNDEFINED")]
        [Attributes.Translator("ViewerDamageUndefined")]
        Undefined = -1,
        /// <summary>No damage.</summary>
        [EnumMember(Value = "NO_DAMAGE")]
        [Attributes.Translator("ViewerDamageSeverityNoDamage")]
        NoDamage = 0,
        /// <summary>Suspicious.</summary>
        [EnumMember(Value = "SUSPICIOUS")]
        [Attributes.Translator("ViewerDamageSeveritySuspicious")]
        Suspicious = 1,
        /// <summary>Beginning damage.</summary>
        [EnumMember(Value = "BEGINNING_DAMAGE")]
        [Attributes.Translator("ViewerDamageSeverityBeginning")]
        BeginningDamage = 2,
        /// <summary>Medium damage.</summary>
        [EnumMember(Value = "MEDIUM_DAMAGE")]
        [Attributes.Translator("ViewerDamageSeverityMedium")]
        MediumDamage = 3,
        /// <summary>Strong damage.</summary>
        [EnumMember(Value = "STRONG_DAMAGE")]
        [Attributes.Translator("ViewerDamageSeverityHeavy")]
        StrongDamage = 4
    }
}
