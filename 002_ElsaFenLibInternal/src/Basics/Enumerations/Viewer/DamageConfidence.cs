/*
 * Grades confidence in a damage finding from Unset = 0 through Level3 = 4. The JsonConverter
 * attribute passes the Unset member to DefaultJsonConverter as its argument.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [JsonConverter(typeof(DefaultJsonConverter), DamageConfidence.Unset)]
    public enum DamageConfidence
    {
        [Translator("ViewerGenericUnset")]
        Unset = 0,
        [Translator("ViewerDamageConfidenceLevel0")]
        Level0,
        [Translator("ViewerDamageConfidenceLevel1")]
        Level1,
        [Translator("ViewerDamageConfidenceLevel2")]
        Level2,
        [Translator("ViewerDamageConfidenceLevel3")]
        Level3
    }
}
