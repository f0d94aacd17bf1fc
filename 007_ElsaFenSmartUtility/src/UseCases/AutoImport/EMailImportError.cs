namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    /// <summary>
    /// How an e-mail import ended; EmailImport shows its result message by it.
    /// </summary>
    public enum EMailImportError
    {
        /// <summary>
        /// The mails were imported.
        /// </summary>
        Success,

        /// <summary>
        /// A mail import rule or its mailbox is not usable.
        /// </summary>
        CheckRuleSettings,

        /// <summary>
        /// Reading or importing the data of a mail failed.
        /// </summary>
        ImportError
    }
}
