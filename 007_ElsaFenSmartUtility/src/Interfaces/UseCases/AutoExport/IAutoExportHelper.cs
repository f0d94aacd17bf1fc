using ElsaFen.SmartUtility.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.AutoExport
{
    /// <summary>
    /// Interface for automatic export of data
    /// </summary>
    public interface IAutoExportHelper
    {
        /// <summary>
        /// Executes automatic data export of measurements from given measuremets database into destination path.
        /// Export includes all database connected files with given serialNumber (tintaf,..) in given start/end DateTime.
        /// </summary>
        /// <param name="exportSourceDatabase">Database path from where to export data</param>
        /// <param name="exportDatabaseSerialNumber">Serial number(s) to export (comma separated, blank for export all available data)</param>
        /// <param name="exportDestinationPath">Destination export path</param>
        /// <param name="exportStartDateTime">Start DateTime</param>
        /// <param name="exportEndDateTime">End DateTime</param>
        /// <param name="exportFormat">Format how to export</param>
        void StartAutoExport(string exportSourceDatabase, string exportDatabaseSerialNumber, string exportDestinationPath, string exportStartDateTime, string exportEndDateTime, ExportFormat exportFormat);
    }
}
