namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Viewer camera mode, either static or dynamic.
    /// </summary>
    public enum CameraModes
    {
        Static,
        Dynamic,
    }
}
