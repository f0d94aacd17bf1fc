namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Interaction state of a viewer button: idle, hover, pressed or released.
    /// </summary>
    public enum ButtonState
    {
        Idle,
        Hover,
        Pressed,
        Released,
    }
}
