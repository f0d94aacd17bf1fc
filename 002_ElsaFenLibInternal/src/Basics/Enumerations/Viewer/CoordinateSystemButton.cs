namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{

    /// <summary>
    /// Buttons on a viewer coordinate system: close, pin and solo, with None as 0.
    /// </summary>
    public enum CoordinateSystemButton
    {
        None        = 0,
        Close       = 1,
        Pin         = 2,
        Solo        = 3,
    }
}
