/*
 * Lists frequency band scopes numbered 0 to 4. Favourites, the last, is the only member without a
 * Translator key.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum FrequencyBandView
    {
        [Translator("ViewerActiveSignal")]
        CurrentSignal,
        [Translator("ViewerShowAllSignals")]
        AllSignals,
        [Translator("Bearings")]
        BearingsOnly,
        [Translator("CaptionAllBearings")]
        AllBearings,
        Favourites
    }
}
