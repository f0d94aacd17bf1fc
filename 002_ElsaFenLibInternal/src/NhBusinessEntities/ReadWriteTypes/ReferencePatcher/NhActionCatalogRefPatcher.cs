/*
 * Reference-setting hook for NhActionCatalog with an empty body, so calling it leaves both the
 * entity and the container unchanged.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhActionCatalogRefPatcher
	{
		public static void SetReferences(NhActionCatalog data, NhEntityContainer container)
		{
		}
	}
}
