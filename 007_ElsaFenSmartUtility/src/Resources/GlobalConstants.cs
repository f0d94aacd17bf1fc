namespace ElsaFen.SmartUtility.Resources
{
    /// <summary>
    /// Constants the program's use cases share.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>
        /// The start of the MAC address of the sensors, which the name of an e-mail attachment with
        /// sensor data holds.
        /// </summary>
        public const string MACFilter = "f43d80";

        /// <summary>
        /// The user name of a sensor's access as it leaves the factory, used where the options or
        /// the manual add say to use the default access.
        /// </summary>
        public const string DefaultUserName = "admin";

        /// <summary>
        /// The password of a sensor's access as it leaves the factory.
        /// </summary>
        public const string DefaultPassword = "admin";

        /// <summary>
        /// The file name of the program's database in the data directory.
        /// </summary>
        public const string DatabaseName = "su.db";

        /// <summary>
        /// The message when a mailbox repository cannot be reached.
        /// </summary>
        public const string ExceptionRepositoryNotAvailable = "The mailbox repository is not available.";

        /// <summary>
        /// The message when no mail import rule names a known mailbox repository.
        /// </summary>
        public const string NoValidRepositoryType = "No mail import rule names a valid mailbox repository.";
    }
}
