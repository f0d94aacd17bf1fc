namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;

    /// <summary>
    /// Unit profile choice, ISO, US or custom, and each member has a Translator key equal to its
    /// member name.
    /// </summary>
    public enum UnitProfile
    {
        [Translator("IsoProfile")] IsoProfile,
        [Translator("UsProfile")] UsProfile,
        [Translator("CustomProfile")] CustomProfile,
    }
}
