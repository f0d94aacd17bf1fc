/*
 * Does nothing: an NhComment has no references to resolve, so data and container stay untouched.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
	public static class NhCommentRefPatcher
	{
		public static void SetReferences(NhComment data, NhEntityContainer container)
		{
		}
	}
}
