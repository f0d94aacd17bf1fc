namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Axis of a viewer plot: horizontal, vertical or depth.
    /// </summary>
    public enum AxisType
    {
        Horizontal,
        Vertical,
        Depth,
    }
}
