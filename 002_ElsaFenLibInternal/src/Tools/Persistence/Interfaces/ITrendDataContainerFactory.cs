/*
 * Hands out ITrendDataContainer instances so callers need not name the implementing class.
 */
using ElsaFen.LibInternal.Tools.Persistence.Readers;

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    public interface ITrendDataContainerFactory
    {
        ITrendDataContainer CreateTrendDataContainer();
    }
}
