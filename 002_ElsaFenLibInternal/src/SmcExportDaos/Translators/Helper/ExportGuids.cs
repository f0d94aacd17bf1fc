using System;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// GUID fields of the export files that may be unset.
    /// </summary>
    internal static class ExportGuids
    {
        /// <summary>
        /// The GUID of <paramref name="buffer"/>, or null for an unset (empty) field.
        /// </summary>
        public static Guid? Optional(byte[] buffer)
        {
            var guid = DataContainerHelper.GetGuidFromBuffer(buffer);
            return guid == Guid.Empty ? (Guid?)null : guid;
        }
    }
}
