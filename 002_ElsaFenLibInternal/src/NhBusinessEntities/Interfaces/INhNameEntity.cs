/*
 * Exposes one read-write Name string.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhNameEntity
	{
		string Name { get; set; }
	}
}
