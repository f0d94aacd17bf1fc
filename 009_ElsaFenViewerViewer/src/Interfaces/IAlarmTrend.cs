namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Interface for AlarmTrend.
    /// </summary>
    public interface IAlarmTrend : ITrend
    {
        /// <summary>
        /// Gets or sets the alarm values.
        /// </summary>
        /// <value>
        /// The alarm values.
        /// </value>
        double[] AlarmValues { get; set; }
    }
}
