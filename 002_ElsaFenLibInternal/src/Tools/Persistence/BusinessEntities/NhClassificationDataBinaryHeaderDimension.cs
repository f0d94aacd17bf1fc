/*
 * Plain data holder for one classification header dimension: its unit as text and as a Guid, a
 * class count, and float lower and upper borders.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public class NhClassificationDataBinaryHeaderDimension
    {
        public string UnitString { get; set; }
        public Guid UnitGuid { get; set; }
        public uint NumClasses { get; set; }
        public float LowerBorder { get; set; }
        public float UpperBorder { get; set; }
    }
}
