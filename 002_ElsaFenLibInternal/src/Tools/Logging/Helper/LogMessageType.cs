namespace ElsaFen.LibInternal.Tools.Logging.Helper
{
    /// <summary>
    /// What a message of <see cref="LogHelper"/> is about; each kind is written by its own logger
    /// ("LibInternal.File", ...), so the log configuration can route them apart.
    /// </summary>
    public enum LogMessageType
    {
        General = 0,
        File = 1,
        Communication = 2,
        Database = 3,
        Configuration = 4,
    }
}
