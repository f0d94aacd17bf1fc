/*
 * Each call returns a new NhTrendDataContainer typed as ITrendDataContainer; the factory keeps no
 * state.
 */
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public class TrendDataContainerFactory : ITrendDataContainerFactory
    {
        public ITrendDataContainer CreateTrendDataContainer()
        {
            return new NhTrendDataContainer();
        }
    }
}
