using ElsaFen.LibInternal.Basics.Interfaces.Database;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.AutoImport
{
    /// <summary>
    /// Factory for import helpers used by the automatic import.
    /// </summary>
    public interface IAutoImportImportHelperFactory
    {
        /// <summary>
        /// Creates a new import helper for web downloads
        /// </summary>
        /// <returns>Import helper</returns>
        IImportHelper CreateSmartCheckWebDownloadImportHelper();
    }
}
