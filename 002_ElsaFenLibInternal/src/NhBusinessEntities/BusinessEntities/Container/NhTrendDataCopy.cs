/*
 * Holds one NhTrendData reference, set by the constructor and read-only afterwards, inside an
 * NhBaseEntity-derived wrapper.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container
{
    public class NhTrendDataCopy : Base.NhBaseEntity
    {
        #region Constructors

        public NhTrendDataCopy(NhTrendData trendData)
        {
            TrendData = trendData;
        }

        #endregion

        #region Properties

        public NhTrendData TrendData { get; }

        #endregion
    }
}
