/*
 * Lists the messages for an empty viewer. None = 0 has no Translator key, and each of the other
 * four carries a key equal to its own member name.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum EmptyViewerText
    {
        None,
        [Translator("ViewerSelectCharValueInTree")]
        ViewerSelectCharValueInTree,
        [Translator("ViewerTimesignalShown")]
        ViewerTimesignalShown,
        [Translator("ViewerSpectrumCalculated")]
        ViewerSpectrumCalculated,
        [Translator("ViewerNoFilterResults")]
        ViewerNoFilterResults
    }
}
