namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    using System.Collections.Generic;
    using Basics.Communication;
    using NhBusinessEntities.BusinessEntities;

    /// <summary>
    /// trend concat interface
    /// </summary>
    public interface ITrendConcatenator
    {
        /// <summary>
        /// trend concat used in hot folder
        /// </summary>
        /// <param name="type">type of trend data type</param>
        /// <param name="characValueCurrent">Current characvalue uuid</param>
        /// <param name="characValueBase">Base characvalue uuid</param>
        /// <param name="list">list of files</param>
        /// <param name="searchPath">search path</param>
        /// <param name="finalTrendFileName">file name of concatenated trend </param>
        /// <param name="errorEventArgs">error event args</param>
        /// <returns>success</returns>
        bool Concatenate(string type, System.Guid characValueCurrent, System.Guid characValueBase,
                         List<string> list, string searchPath, out string finalTrendFileName,
                         CommunicationFinishedEventArgs errorEventArgs);

        /// <summary>
        /// trend concat used within Esiri sim framework
        /// </summary>
        /// <param name="trendData">NH trend data</param>
        /// <param name="path">search path</param>
        /// <param name="serialNumber">device serial number</param>
        /// <param name="finalTrendFileName">file name of concatenated trend </param>
        /// <param name="errorEventArgs">error event args</param>
        /// <returns>success</returns>
        bool Concatenate(NhTrendData trendData, string path, string serialNumber, out string finalTrendFileName,
                         CommunicationFinishedEventArgs errorEventArgs);

        /// <summary>
        /// Concatenates a trend
        /// </summary>
        /// <param name="firstTrendDataType">the base trend data type</param>
        /// <param name="secondTrendDataType">the additional trend data type</param>
        /// <returns>A trend data type initialized with the concatenated trend</returns>
        NhTrendData Concatenate(NhTrendData firstTrendDataType, NhTrendData secondTrendDataType);
    }
}
