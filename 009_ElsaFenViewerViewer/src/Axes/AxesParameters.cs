/*
 * Groups a starting position, a scale and a translation for each of the X and Y axes, so both can
 * be passed around as one value.
 */
namespace ElsaFen.Viewer.Viewer.Axes
{
    public struct AxesParameters
    {
        public float XInitialPosition { get; set; }
        public float XScale { get; set; }
        public float XTranslate { get; set; }

        public float YInitialPosition { get; set; }
        public float YScale { get; set; }
        public float YTranslate { get; set; }
    }
}
