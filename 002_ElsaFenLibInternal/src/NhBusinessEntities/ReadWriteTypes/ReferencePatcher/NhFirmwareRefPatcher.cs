/*
 * Provides the reference-patching entry point for firmware, which has no references to resolve.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhFirmwareRefPatcher
    {
        /// <summary>
        /// Does nothing, and neither argument is read.
        /// </summary>
        public static void SetReferences(NhFirmware data, NhEntityContainer container)
        {
        }
    }
}
