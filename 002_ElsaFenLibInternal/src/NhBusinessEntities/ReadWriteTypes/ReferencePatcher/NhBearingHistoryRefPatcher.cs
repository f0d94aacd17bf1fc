/*
 * Empty reference-setting hook for NhBearingHistory: a call changes neither the entity nor the
 * container.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhBearingHistoryRefPatcher
	{
		public static void SetReferences(NhBearingHistory data, NhEntityContainer container)
		{
		}
	}
}
