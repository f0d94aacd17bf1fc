namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// The kind of a measurement job (NhJobConfig.JobType).
    /// </summary>
    public enum JobType
    {
        /// <summary>
        /// A job that measures.
        /// </summary>
        Standard = 0,

        /// <summary>
        /// The job that collects the data of the triggers and validators.
        /// </summary>
        Validator = 1
    }
}
