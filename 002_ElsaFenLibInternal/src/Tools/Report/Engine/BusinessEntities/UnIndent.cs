/*
 * Report element carrying an unsigned count, which the parameterless constructor sets to 0.
 * XmlIgnore keeps Count out of XML serialization.
 */
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class UnIndent : ReportElementBase
    {
        public UnIndent(uint count)
        {
            Count = count;
        }

        public UnIndent()
        {
            Count = 0;
        }

        [XmlIgnore]
        public uint Count { get; }
    }
}
