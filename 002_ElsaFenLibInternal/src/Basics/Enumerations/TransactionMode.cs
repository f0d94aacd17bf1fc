namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Enum describing what transaction mode should be used for db's management
    /// </summary>
    public enum TransactionMode
    {
        /// <summary>
        /// CreateTransaction is 0, so an unset TransactionMode reads as CreateTransaction.
        /// </summary>
        CreateTransaction, // to avoid session concurrency issues, a new tx should always be preferred
        UseSessionTransaction // used only for testcases
    }
}
