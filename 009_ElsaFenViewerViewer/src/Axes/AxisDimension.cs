namespace ElsaFen.Viewer.Viewer.Axes
{
    /// <summary>
    /// Scale and translation of an axis' visible range within the axis' data range.
    /// </summary>
    public struct AxisDimension
    {
        public float Scale { get; set; }

        public float Translate { get; set; }
    }
}
