namespace ElsaFen.SmartUtility.Resources
{
    /// <summary>
    /// Messages of exceptions the program raises.
    /// </summary>
    public static class MessageConstants
    {
        /// <summary>
        /// The message when a file of an unknown kind is to be opened; {0} is its extension.
        /// </summary>
        public const string UnknownFileExtensionFormat = "Unknown file extension '{0}'.";
    }
}
