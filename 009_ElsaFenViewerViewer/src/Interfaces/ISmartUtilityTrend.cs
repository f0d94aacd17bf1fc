namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System.Collections.Generic;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

    /// <summary>
    /// Represents a trend for the smart utility
    /// </summary>
    public interface ISmartUtilityTrend : ITrend, IBaseData
    {
        #region Properties

        /// <summary>
        /// Trendchunks
        /// </summary>
        List<TrendChunkDescriptor> TrendChunks { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Loads the data
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        bool LoadData(ITrendDisplayContainer container);

        /// <summary>
        /// Loads the data
        /// </summary>
        /// <param name="container"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        bool LoadData(ITrendDisplayContainer container, uint days);

        #endregion Methods
    }
}
