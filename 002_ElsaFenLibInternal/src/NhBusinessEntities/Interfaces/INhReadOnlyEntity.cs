/*
 * Exposes one read-write ReadOnly flag.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhReadOnlyEntity
	{
		bool ReadOnly { get; set; }
	}
}
