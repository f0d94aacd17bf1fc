namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Interface for sending reports to TMMaster
    /// </summary>
    public interface IReportGeneratorHelper
    {
        /// <summary>
        /// Method for sending data to the TMMaster. The data cannot be sent directly.
        /// The filename is saved in the Inbox. From there the TMMaster can generate the report)
        /// </summary>
        /// <param name="filename">Filename to generate report</param>
        /// <param name="sendPipeId">Send pipe id</param>
        /// <returns>True if generation was succcesfull</returns>
        bool GenerateReport(string filename, string sendPipeId);
    }
}
