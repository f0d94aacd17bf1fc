/*
 * Does nothing: an NhDbVersion has no references to resolve, so data and container stay untouched.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhDbVersionRefPatcher
	{
		public static void SetReferences(NhDbVersion data, NhEntityContainer container)
		{
		}
	}
}
