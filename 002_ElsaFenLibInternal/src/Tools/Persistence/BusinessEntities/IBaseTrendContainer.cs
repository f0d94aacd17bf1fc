namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    #region using directives
    using System.IO;
    using System.Xml.Serialization;
    using LibInternal.NhBusinessEntities.BusinessEntities;
    #endregion

    /// <summary>
    /// 
    /// </summary>
    public interface IBaseTrendContainer
    {
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        bool Erroneous { get; }

        /// <summary>
        /// Extracts the header and data.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="header">The header.</param>
        /// <param name="binaryData">The binary data.</param>
        /// <returns></returns>
        bool ExtractHeaderAndData(Stream stream, ref NhTrendDataBinaryHeader header, ref byte[] binaryData);
    }
}
