using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Defines which averaging function the spectograms apply to an amplitude vector, if there are more
    /// measurements than pixels the screen.
    /// </summary>
    public enum AveragingFunction
    {
        /// <summary>
        /// Moving average: The default function - any pixel contains the mean of all measurements within
        /// the covered range.
        /// </summary>
        [Translator("ViewerMovingAverage")]
        MovingAverage,

        /// <summary>
        /// Moving median: The median of all amplitudes covered by a pixel is pushed to the screens buffer
        /// of amplitudes.
        /// </summary>
        [Translator("ViewerMovingMedian")]
        MovingMedian
    }
}
