/*
 * Pairs a SequenceResult with the NhImportIncident it concerns, as two plain settable properties.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Database.BusinessEntities
{
    public class CreateNewImportIncidentResult
    {
        public SequenceResult Result { get; set; }
        public NhImportIncident ImportIncident { get; set; }
    }
}
