namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Grade of preserving data
    /// </summary>
    public enum DataPreserveGrade
    {
        /// <summary>
        /// Unknown is -1 so that 0 can mean None; values from None to All increase with the amount
        /// of data kept.
        /// </summary>
        Unknown = -1,
        None = 0,
        Configurations = 1,
        All = 2
    }
}
