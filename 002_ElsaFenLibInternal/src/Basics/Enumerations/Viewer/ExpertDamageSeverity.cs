/*
 * Lists severity grades, Unset = 0 and then Green to Red as 1 to 4. The JsonConverter attribute
 * passes Unset to DefaultJsonConverter.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [JsonConverter(typeof(DefaultJsonConverter), ExpertDamageSeverity.Unset)]
    public enum ExpertDamageSeverity
    {
        [Translator("ViewerGenericUnset")]
        Unset = 0,
        [Translator("ViewerDamageSeverityGreen")]
        Green,
        [Translator("ViewerDamageSeverityYellow")]
        Yellow,
        [Translator("ViewerDamageSeverityOrange")]
        Orange,
        [Translator("ViewerDamageSeverityRed")]
        Red
    }
}
