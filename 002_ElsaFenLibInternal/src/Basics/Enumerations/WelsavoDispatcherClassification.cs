namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Categorie eines WELSAVO Dispatcher Jobs
    /// </summary>
    public enum WelsavoDispatcherClassification {
        /// <summary>
        /// Idle is first and therefore the default value zero of this enum.
        /// </summary>
        Idle, 
        LongRunning,
        ShortRunning
    }
}
