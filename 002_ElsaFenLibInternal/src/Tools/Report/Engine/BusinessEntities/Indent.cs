using System.Xml.Serialization;
using System;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Indent all following strings by a specified number of tabs.
    /// </summary>
    public class Indent : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Indent all following strings by a specified number of tabs.
        /// </summary>
        public Indent(int count)
        {
            // Zero is allowed, because Indent(0) resets the indent; negative values are rejected.
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", "Count must be >=0!");
            }

            Count = count;
        }

        /// <summary>
        /// Indent with a count of 0.
        /// </summary>
        public Indent()
        {
            Count = 0;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// The getter-only Count cannot be written back by XML deserialization, so it is not
        /// serialized.
        /// </summary>
        [XmlIgnore]
        public int Count { get; }

        #endregion
    }
}
