namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{

    public enum AxisZoom
    {
        // one-dimensional zoom over one axis each
        Nothing,
        ZoomHorizontal,
        ZoomVertical,

        // two-dimensional zoom affects two axes; unbounded
        ZoomFree2D,

        ZoomDepth,

        // causes reset of all zooms
        AllOut,

        // scroll without zoom
        ScrollHorizontal,
        ScrollVertical,
        ScrollDepth,
    }
}
