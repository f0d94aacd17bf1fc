/*
 * Lists large icon identifiers with explicit values from 0 to 26, with None = 0 as the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum LargeIcons
    {
        None = 0,
        RawSpectrum = 1,
        EnvelopedSpectrum = 2,
        RawTimeSignal = 3,
        EnvelopedTimeSignal = 4,
        Trend = 5,
        Spectrum = 6,
        Timesignal = 7,
        DiagramClose = 8,
        DiagramPin = 9,
        DiagramPinIndeterminate = 10,
        DiagramSingle = 11,
        DiagramHover = 12,
        DiagramDown = 13,
        DiagramPinned = 14,
        /// <summary>
        /// Advisory icons 15 to 20 have Light counterparts at 21 to 26, each exactly 6 higher, e.g.
        /// AdvisorySensor is 19 and AdvisorySensorLight is 25.
        /// </summary>
        AdvisoryMetaData = 15,
        AdvisoryMechanical = 16,
        AdvisoryOperational = 17,
        AdvisoryAsset = 18,
        AdvisorySensor = 19,
        AdvisoryGreasing = 20,
        AdvisoryMetaDataLight = 21,
        AdvisoryMechanicalLight = 22,
        AdvisoryOperationalLight = 23,
        AdvisoryAssetLight = 24,
        AdvisorySensorLight = 25,
        AdvisoryGreasingLight = 26,
    }
}
