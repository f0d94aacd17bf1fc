namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using LibInternal.NhBusinessEntities.BusinessEntities.Container;
    using Persistence.Helpers;
    #endregion

    /// <summary>
    /// ITrendDisplayContainer
    /// </summary>
    public interface ITrendDisplayContainer : IBaseTrendContainer
    {
        /// <summary>
        /// 
        /// </summary>
        Guid CharacteristicValueBaseUuid { get; }

        /// <summary>
        /// 
        /// </summary>
        List<TrendChunkDescriptor> Chunks { get; }

        /// <summary>
        /// 
        /// </summary>
        List<TrendDataEntry> DataArray { get; }

        /// <summary>
        /// 
        /// </summary>
        Guid Unit { get; }

        /// <summary>
        /// 
        /// </summary>
        List<TimesignalsFromTrend> TimesignalLinks { get; }

        /// <summary>
        /// Sorts the chunks.
        /// </summary>
        void SortChunks();

        /// <summary>
        /// Sorts the data array.
        /// </summary>
        void SortDataArray();

        /// <summary>
        /// Gets the lower pre alarm limit.
        /// </summary>
        /// <param name="timeStampOfMeasurement">The time stamp of measurement.</param>
        /// <returns></returns>
        double GetLowerPreAlarmLimit(long timeStampOfMeasurement);

        /// <summary>
        /// Gets the lower main alarm limit.
        /// </summary>
        /// <param name="timeStampOfMeasurement">The time stamp of measurement.</param>
        /// <returns></returns>
        double GetLowerMainAlarmLimit(long timeStampOfMeasurement);
    }
}
