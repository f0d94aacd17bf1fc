/*
 * Extends the shared axis contract with a start/end marker toggle.
 */
namespace ElsaFen.Viewer.Viewer.Axes
{
    public interface IXAxis : IAxisBase
    {
        bool ShowStartEndMarkers { get; set; }
    }
}
