/*
 * Gives entities a readable and writable Active flag through one common contract.
 */
namespace ElsaFen.LibInternal.Basics.Interfaces.NhEntities
{
    public interface IActiveSearchable
    {
        bool Active { get; set; }
    }
}
