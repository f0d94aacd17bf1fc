namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Visual parts of a viewer caption: gradients, active and inactive borders, and lines.
    /// </summary>
    public enum CaptionComponents
    {
        Gradient,
        ActiveBorder,
        InactiveBorder,
        VerticalLine,
        HorizontalLine,
        InactiveGradient,
    }
}
