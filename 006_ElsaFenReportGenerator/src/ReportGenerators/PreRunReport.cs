namespace ElsaFen.ReportGenerator.ReportGenerators
{
    using System.Globalization;
    using Data;
    using Interfaces;
    using LibInternal.Tools.Report.Engine.BusinessEntities;

    /// <summary>
    ///     Pre run report
    /// </summary>
    public class PreRunReport : Report, IPreRunReport
    {
        #region Constructor

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="PreRunReport" />-Klasse.
        /// </summary>
        /// <param name="cultureInfo">Culture info</param>
        public PreRunReport(CultureInfo cultureInfo)
            : base(cultureInfo)
        {
        }

        #endregion

        #region Public Properties and Indexers

        /// <summary>
        ///     Gets or sets the cache
        /// </summary>
        public DeviceCacheObject Cache { get; set; }

        #endregion
    }
}
