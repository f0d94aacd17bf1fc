/*
 * Exposes one read-write Active flag.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhActiveEntity
	{
		bool Active { get; set; }
	}
}
