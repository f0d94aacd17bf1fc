namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Effect of a viewer cursor interaction: nothing, drag or place.
    /// </summary>
    public enum CursorActions
    {
        Nothing,
        Drag,
        Place
    }
}
