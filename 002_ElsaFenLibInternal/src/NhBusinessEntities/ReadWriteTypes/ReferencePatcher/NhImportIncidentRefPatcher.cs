/*
 * Gives import incidents the same SetReferences entry point as other entities, although it patches
 * nothing.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhImportIncidentRefPatcher
    {
        /// <summary>
        /// Both arguments are ignored.
        /// </summary>
        public static void SetReferences(NhImportIncident data, NhEntityContainer container)
        {
        }
    }
}
