using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// User defined header.
    /// </summary>
    public class Header : ReportElementBase
    {
        /// <summary>
        /// User defined header.
        /// </summary>
        public Header()
        {
            // Each header gets its own empty Cell, so its content can be filled through Elements
            // before it is added to the report.
            Elements = new Cell();
        }

        #region Eigenschaften

        [XmlIgnore]
        public Cell Elements { get; }

        #endregion
    }
}
