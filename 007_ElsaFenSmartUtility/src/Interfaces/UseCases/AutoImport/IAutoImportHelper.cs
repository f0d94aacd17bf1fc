namespace ElsaFen.SmartUtility.Interfaces.UseCases.AutoImport
{
    /// <summary>
    /// Interface for auto import: Downloads from SensorName Web
    /// </summary>
    public interface IAutoImportHelper
    {
        /// <summary>
        /// Start auto import: Downloads from SensorName Web
        /// </summary>
        /// <param name="sourceFolder">Sourcepath for downloaded data files</param>
        /// <param name="dataFolder">Destination path for converting data to MDB format</param>
        /// <returns></returns>
        bool ImportSmartCheckWebDownloads(string sourceFolder, string dataFolder);
    }
}
