using System;
using System.Collections.Generic;
using System.IO;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    /// <summary>
    /// Contract for one device trend held both as a parsed NhTrendData and as a binary header plus
    /// payload; it is also streamable as a container.
    /// </summary>
    public interface ITrendDataContainer
        : IStreamableContainer, IContainer
    {
        NhTrendDataBinaryHeader BinaryHeader { get; }

        byte[] BinaryTrendData { get; set; }

        NhTrendData InnerTrendData { get; }

        Guid CharacteristicValueConfig { get; }

        List<NhTrendDataEntry> DataArray { get; }

        DateTime FirstTimeStamp { get; }

        DateTime LastTimeStamp { get; }

        double LowerPreAlarmLevel { get; }

        Guid Unit { get; }

        /// <summary>
        /// Reader used to turn stored files or streams into NhTrendData; settable so callers can
        /// swap the source format.
        /// </summary>
        IContainerReader<NhTrendData> ContainerReader { get; set; }

        /// <summary>
        /// Check this before using the other members, since it reports that the loaded data could
        /// not be used as is.
        /// </summary>
        bool Erroneous { get; }

        /// <summary>
        ///     Merges (existing) TrendData values of existing trends (filling)
        ///     Missing or wrong values are derived from other trends
        ///     If more than one trend starts at the same time, the first trend is the only one used
        /// </summary>
        NhTrendData MergeNhTrends(List<NhTrendData> trends);

        void ActualizeTrendDataDetailsObject(String binaryFileName, MemoryStream memoryStream);
        void AddTendDataEntries(IEnumerable<NhTrendDataEntry> entries);
        void RemoveTrendDataEntries(DateTime starttime, DateTime endtime);
        void RemoveTrendDataEntries(IEnumerable<NhTrendDataEntry> entries);
        void RemoveTrendDataEntries(List<DateTime> timestamps);
        /// <summary>
        ///     concatenates trends without checking wether the trend-parts are overlapping or are in the right order.
        ///     this method is built for speed, so just make use of it if you are sure your data fits to the constraints
        /// </summary>
        NhTrendData ConcatenateNhTrends(List<NhTrendData> trends);
        /// <summary>
        /// Returns a bool, unlike the list overloads, so callers can tell whether the given trend
        /// was appended.
        /// </summary>
        bool ConcatenateTrends(NhTrendData trendData);
        /// <summary>
        ///     concatenates trends without checking wether the trend-parts are overlapping or are in the right order.
        ///     this method is built for speed, so just make use of it if you are sure your data fits to the constraints
        /// </summary>
        NhTrendData ConcatenateTrends(List<NhTrendData> trends);
        /// <summary>
        /// withCheck picks between the checked path and the fast one that assumes ordered,
        /// non-overlapping parts.
        /// </summary>
        bool ConcatenateTrends(string fileName, bool withCheck);
        bool LoadFromFile(string fileName);

        /// <summary>
        /// nullData decides whether existing content is cleared before loading.
        /// </summary>
        bool LoadFromTrendDataType(NhTrendData trendData, bool nullData);
        bool LoadFromTrendDataType(NhTrendData trendData);

        NhTrendData SaveToNhTrendData();

        NhTrendData SaveToNhTrendDataBinaryFile();

        /// <summary>
        /// Both header and binaryData are passed by ref and filled from the stream; the bool
        /// reports whether extraction worked.
        /// </summary>
        bool ExtractHeaderAndData(Stream stream, ref NhTrendDataBinaryHeader header, ref byte[] binaryData);
    }
}
