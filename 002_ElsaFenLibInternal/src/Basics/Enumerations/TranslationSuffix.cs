namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Suffix choice for translated text: none, a colon, or an ellipsis.
    /// </summary>
    public enum TranslationSuffix
    {
        None,
        Colon,
        Ellipsis,
    }
}
