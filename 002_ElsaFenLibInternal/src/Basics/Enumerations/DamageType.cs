using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>The type of damage based on repository XML schema 5.0.0.23.</summary>
    public enum DamageType
    {
        /// <summary>Undefined damage type.</summary>
        [EnumMember(Value = "UNDEFINED")]
        [Attributes.Translator("ViewerDamageUndefined")]
        Undefined = -1,
        /// <summary>Cage of roller element bearing.</summary>
        [EnumMember(Value = "CAGE")]
        [Attributes.Translator("ViewerDamageCage")]
        Cage = 0,
        /// <summary>Outer race of roller element bearing.</summary>
        [EnumMember(Value = "OUTER_RACE")]
        [Attributes.Translator("ViewerDamageOuterRace")]
        OuterRace = 1,
        /// <summary>Inner race of roller element bearing.</summary>
        [EnumMember(Value = "INNER_RACE")]
        [Attributes.Translator("ViewerDamageInnerRace")]
        InnerRace = 2,
        /// <summary>Rotor imbalauce.</summary>
        [EnumMember(Value = "UNBALANCE")]
        [Attributes.Translator("ViewerDamageImbalance")]
        Unbalance = 3
    }
}
