namespace ElsaFen.SmartUtility.Services
{
    using System.Collections.Generic;
    using System.IO;
    using ElsaFen.LibInternal.Basics.Interfaces.Helper;
    using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;

    /// <summary>
    /// Prepares the measurements of the program's selected database for the viewer (the main
    /// window's analyse data): the database is opened, converted to the current version where it is
    /// older, and handed on as the viewer's data.
    /// </summary>
    public class AnalyseDataService : IAnalyseDataService
    {
        /// <summary>
        /// Gets the viewer's data: the measurements of the selected database, keyed by its file.
        /// </summary>
        public Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; } = new Dictionary<string, IMeasurementHelperBase>();

        /// <summary>
        /// Opens the selected database (a version that cannot be converted throws
        /// DatabaseTooOldException, a missing file FileNotFoundException) and sets its
        /// measurements as the viewer's data.
        /// </summary>
        public void AnalyseData()
        {
            ViewerDatas.Clear();
            var database = ServiceAggregator.Get<IConfigurationHelper>().GetContent(new DatabaseSettingsContent()).SelectedDatabase;
            var instances = ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetInstancesByFile(database);
            if (instances == null)
            {
                throw new FileNotFoundException(database);
            }

            // Opened only to test the file: disposed, as the other callers do.
            instances.ForEach(instance => instance.Dispose());

            var measurements = new SqliteMeasurementHelper(database);
            measurements.Init();
            ViewerDatas.Add(database, measurements);
        }
    }
}
