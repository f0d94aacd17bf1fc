namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Connection settings of the online bearing database as a licence carries them (JSON payload
    /// of the licence entry "BearingDB"). An empty object means no online database is licensed.
    /// </summary>
    public class BearingDBSettings
    {
        /// <summary>
        /// Base address of the database service; null when none is given.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Key the service expects with each request; null when none is given.
        /// </summary>
        public string ApiKey { get; set; }
    }
}
