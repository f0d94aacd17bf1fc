using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for database options dialog
    /// </summary>
    public interface IOptionPageDatabaseSettingsModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Get DatabaseSettingsContent
        /// </summary>
        DatabaseSettingsContent DatabaseSettingsContent { get; }

        /// <summary>
        /// Selected database for settings
        /// </summary>
        string SelectedDatabase { get; }

        /// <summary>
        /// List of suggested ms access database
        /// </summary>
        DirectoryList Databases { get; }

        /// <summary>
        /// Error object for database validation
        /// </summary>
        ErrorObject ErrorObject { get; set; }

        /// <summary>
        /// Text to describe success testing a database connection
        /// </summary>
        string TestConnectionSuccess { get; set; }

        /// <summary>
        /// Test database
        /// </summary>
        void TestConnection();

        /// <summary>
        /// Create a new database
        /// </summary>
        void CreateDatabase();
    }
}
