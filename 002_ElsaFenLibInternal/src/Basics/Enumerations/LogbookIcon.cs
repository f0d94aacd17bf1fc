namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    ///   Predefined list of possible icons for the LogBook items in the icon field of the item.<br />
    /// </summary>
    public enum LogbookIcon {
        /// <summary>
        /// Somit keine gültige Angabe wurde vorgenommen.
        /// </summary>
        Undefined = -1,
        
        /// <summary>
        /// Undefined is set to -1 so that zero, the default value of the enum, means Info.
        /// </summary>
        Info = 0,
        Warning = 1,
        Error = 2,
    }
}
