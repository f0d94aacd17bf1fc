namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Drawable parts of a viewer comment: normal and highlight backgrounds, alpha, bounding box,
    /// tip, shadow and guide lines.
    /// </summary>
    public enum CommentComponents
    {
        BackgroundNormal,
        BackgroundHighlight,
        BackgroundAlpha,
        BoundingBox,
        Tip,
        Shadow,
        VerticalLine,
        HorizontalLine,
    }
}
