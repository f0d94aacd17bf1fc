namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    ///     Werte für die Parameterangabe der 'LoadActive'-Methode.
    /// </summary>
    public enum LoadActiveOptions {
        /// <summary>
        /// All is zero, so the default value loads without filtering on the active flag.
        /// </summary>
        All = 0,
        OnlyActive = 1,
        OnlyInActive = 2,
    }
}
