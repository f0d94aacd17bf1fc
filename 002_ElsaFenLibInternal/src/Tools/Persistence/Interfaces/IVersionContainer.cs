/*
 * A container that adds one readable and writable version string to IContainer.
 */
using ElsaFen.LibInternal.Tools.Persistence.Readers;

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    public interface IVersionContainer
        : IContainer
    {
        string Version { get; set; }
    }
}
