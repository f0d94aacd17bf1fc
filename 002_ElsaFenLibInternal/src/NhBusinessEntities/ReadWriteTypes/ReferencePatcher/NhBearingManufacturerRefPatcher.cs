/*
 * Reference-setting hook for NhBearingManufacturer with no body, so calling it has no effect on
 * either argument.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhBearingManufacturerRefPatcher
	{
		public static void SetReferences(NhBearingManufacturer data, NhEntityContainer container)
		{
		}
	}
}
