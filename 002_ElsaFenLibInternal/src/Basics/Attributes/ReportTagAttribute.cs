using System;
using ElsaFen.LibInternal.Basics.Enumerations.Report;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Kind of a report tag.
    /// </summary>
    public class ReportTagAttribute : Attribute
    {
        public ReportTagAttribute(ReportTagType value)
        {
            TagType = value;
        }

        public ReportTagType TagType { get; }
    }
}
