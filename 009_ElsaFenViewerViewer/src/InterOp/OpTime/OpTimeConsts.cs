namespace ElsaFen.Viewer.Viewer.InterOp.OpTime
{
    /// <summary>
    /// The optime purpose
    /// </summary>
    public enum WapicePurpose
    {

        /// <summary>
        /// The rest api is configured for default device dataset downloads.
        /// </summary>
        Default,

        /// <summary>
        /// The rest api is configured for sending and reading meshnode dataset datalog update messages.
        /// </summary>
        MeshNetwork,

        /// <summary>
        /// The rest api is configured for sending and reading measuring point dataset data point messages.
        /// </summary>
        MeasuringPoint,

        /// <summary>
        /// The rest api is configured for sending and reading KPI dataset data point messages.
        /// </summary>
        Kpi
    }

    /// <summary>
    /// Key strings used to read and write values in messages of the rest api. They are compared as
    /// exact text, so changing a value breaks matching with data that already uses the old key.
    /// JobAlarmLevelKey and CharValAlarmLevelKey both hold an alarm level but under different
    /// names, one per message kind. The four limit keys come in an upper and a lower pair, each
    /// with a main and a pre alarm threshold.
    /// </summary>
    public static class WapiceConsts
    {
        /// <summary>
        /// Alarm level
        /// </summary>
        public const string JobAlarmLevelKey = "job_alarm_status";

        /// <summary>
        /// Alarm level
        /// </summary>
        public const string CharValAlarmLevelKey = "alarmlevel";

        /// <summary>
        /// Timesignal datatype
        /// </summary>
        public const string TimesignalKey = "timesignal";

        /// <summary>
        /// Value datatype
        /// </summary>
        public const string ValueKey = "value";

        #region TDDN Frequency key's

        /// <summary>
        /// Main alarm threshold
        /// </summary>
        public const string MainAlarmKey = "main_alarm_limit";

        /// <summary>
        /// pre alarm threshold
        /// </summary>
        public const string PreAlarmKey = "pre_alarm_limit";

        /// <summary>
        /// lower main alarm threshold
        /// </summary>
        public const string LowerMainAlarmKey = "lower_main_alarm_limit";

        /// <summary>
        /// lower pre alarm threshold
        /// </summary>
        public const string LowerPreAlarmKey = "lower_pre_alarm_limit";
        #endregion

        /// <summary>
        /// Trend characteristic value for vibrational Y data
        /// </summary>
        public const string VibrationYDataKey = "vibration_y";
    }
}
