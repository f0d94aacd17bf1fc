/*
 * Reference-setting hook for NhBearingFavourite. Its body is empty, so a call changes neither the
 * entity nor the container.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhBearingFavouriteRefPatcher
	{
		public static void SetReferences(NhBearingFavourite data, NhEntityContainer container)
		{
		}
	}
}
