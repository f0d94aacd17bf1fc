namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// Interface to set Communcation Settings
    /// </summary>
    public interface ICommunicationSettings
    {
        /// <summary>
        /// Gets or sets the maximum bearings per call.
        /// </summary>
        /// <value>The maximum bearings per call.</value>
        int MaxBearingsPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum characteristic values per call.
        /// </summary>
        /// <value>The maximum characteristic values per call.</value>
        int MaxCharacteristicValuesPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum mappings per call.
        /// </summary>
        /// <value>The maximum mappings per call.</value>
        int MaxMappingsPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum timesignals per call.
        /// </summary>
        /// <value>The maximum timesignals per call.</value>
        int MaxTimesignalsPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum AlarmMaps per call.
        /// </summary>
        /// <value>The maximum alarm maps per call.</value>
        int MaxAlarmMapsPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum JobData per call.
        /// </summary>
        /// <value>The maximum job data per call.</value>
        int MaxJobDataPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum Trends per call.
        /// </summary>
        /// <value>The maximum trends per call.</value>
        int MaxTrendsPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum LogBook entries per call.
        /// </summary>
        /// <value>
        /// The maximum LogBook entries per call.
        /// </value>
        int MaxLogBookEntriesPerCall { get; set; }

        /// <summary>
        /// Gets or sets the maximum timesignals per file.
        /// </summary>
        /// <value>The maximum timesignals per file.</value>
        int MaxTimesignalsPerFile { get; set; }

        /// <summary>
        /// When config download takes longer than this value, it is assumed as timeout.
        /// </summary>
        /// <value>
        /// The Timeout in minutes.
        /// </value>
        int LoadConfigTimeout { get; set; }

        /// <summary>
        /// When config download takes longer than this value, it is assumed as timeout.
        /// </summary>
        /// <value>
        /// The Timeout in minutes.
        /// </value>
        int SendConfigTimeout { get; set; }

        /// <summary>
        /// When firmware download takes longer than this value, it is assumed as timeout.
        /// </summary>
        /// <value>
        /// The Timeout in minutes.
        /// </value>
        int SendFirmwareTimeout { get; set; }

        /// <summary>
        /// When data download takes longer than this value, it is assumed as timeout.
        /// </summary>
        /// <value>
        /// The Timeout in minutes.
        /// </value>
        int LoadDataTimeout { get; set; }

        /// <summary>
        /// Gets or sets the maximum parallel config up down load.
        /// </summary>
        /// <value>
        /// The maximum parallel config up down load.
        /// </value>
        int MaxParallelConfigUpDownload { get; set; }

        /// <summary>
        /// Gets or sets the maximum parallel data downloads.
        /// </summary>
        /// <value>
        /// The maximum parallel data downloads.
        /// </value>
        int MaxParallelDataDownloads { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of device communications parallel for the firmware upload.
        /// </summary>
        /// <value>The max parallel firmware upload.</value>
        int MaxParallelFirmwareUpload { get; set; }
    }
}
