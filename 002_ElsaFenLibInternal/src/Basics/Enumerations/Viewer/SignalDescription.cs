/*
 * Lists signal group captions numbered 0 to 6. None = 0 has no Translator key, and each other
 * member's key repeats its own name.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum SignalDescription
    {
        None,
        [Translator("ViewerAlarmTrends")]
        ViewerAlarmTrends,
        [Translator("ViewerSpectrums")]
        ViewerSpectrums,
        [Translator("ViewerTimeSignals")]
        ViewerTimeSignals,
        [Translator("ViewerTrends")]
        ViewerTrends,
        [Translator("ViewerAxes")]
        ViewerAxes,
        [Translator("ViewerDistribution")]
        ViewerDistribution
    }
}
