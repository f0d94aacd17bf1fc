using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public class TrendDisplayContainer : BaseTrendContainer, ITrendDisplayContainer
    {
        #region public members

        /// <summary>
        ///     Constructor for TrendDisplayContainer
        /// </summary>
        /// <param name="filename">The filename for the NhTrendData.</param>
        public TrendDisplayContainer(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename)) throw new ArgumentNullException($"Invalid filename {filename}");

            // The file name has to be at least 113 characters long, because the 36 characters
            // starting at position 77 are read as the characteristic value UUID; a shorter name
            // throws ArgumentOutOfRangeException.
            var characteristicValueBaseUuid = Path.GetFileName(filename).Substring(77, 36);
            var dirPath = Path.GetDirectoryName(filename);
            if (string.IsNullOrWhiteSpace(dirPath)) throw new Exception($"Invalid path {dirPath}");

            // Every chunk file in the same directory whose name ends with this UUID and
            // ".cmtr.bin" belongs to the same trend, and the passed file itself is one of them.
            var files = Directory.GetFiles(dirPath, $"*{characteristicValueBaseUuid}.cmtr.bin");

            // The sort is ordinal by file name, so files[0] becomes the first chunk and supplies
            // the UUID, the unit and the initial time range. If no file matches, files[0] throws.
            Array.Sort(files);

            var nhTrendContainer = new NhTrendDataContainer();
            // A single container instance is reused for every chunk file, and each loaded file is
            // turned into its own NhTrendData before the next load.
            nhTrendContainer.LoadFromFile(files[0]);
            var firstChunkType = nhTrendContainer.SaveToNhTrendData();

            CharacteristicValueBaseUuid = firstChunkType.CharacteristicValueConfigBaseUuid;

            FirstTimeStamp = firstChunkType.FirstTimeStamp;
            LastTimeStamp = firstChunkType.LastTimeStamp;
            Unit = firstChunkType.TrendDataDetailsObject.Signal.HeaderInfo.UnitUuid;
            // FirstUnit is the target unit, and all later chunks are converted into it.
            FirstUnit = UnitConverter.UnitConverter.Instance.GetUnitByGuid(Unit);

            Chunks = new List<TrendChunkDescriptor>();
            TimesignalLinks = new List<TimesignalsFromTrend>();
            DataArray = new List<TrendDataEntry>();

            AddTrendDatatype(firstChunkType);
            for (var i = 1; i < files.Length; i++)
            {
                var file = files[i];
                // Only files whose name contains the UUID read from the first chunk's content are
                // merged, which may differ from the UUID taken from the file name.
                if (file.Contains(firstChunkType.CharacteristicValueConfigBaseUuid.ToString()))
                {
                    nhTrendContainer.LoadFromFile(file);
                    AddTrendDatatype(nhTrendContainer.SaveToNhTrendData());
                }
            }
        }

        /// <summary>
        ///     Constructor for TrendDisplayContainer
        /// </summary>
        /// <param name="initial">The initial trend data.</param>
        /// <param name="timesignalLinksDelegate">The timesignal links update delegate.</param>
        public TrendDisplayContainer(NhTrendData initial, TimesignalLinksDelegate timesignalLinksDelegate)
        {
            // The delegate is subscribed before AddTrendDatatype runs, so the subscriber already
            // gets the event for the initial chunk.
            TimesignalLinkUpdate += timesignalLinksDelegate;

            CharacteristicValueBaseUuid = initial.CharacteristicValueConfigBaseUuid;

            FirstTimeStamp = initial.FirstTimeStamp;
            LastTimeStamp = initial.LastTimeStamp;
            Unit = initial.TrendDataDetailsObject.Signal.HeaderInfo.UnitUuid;
            FirstUnit = UnitConverter.UnitConverter.Instance.GetUnitByGuid(Unit);

            Chunks = new List<TrendChunkDescriptor>();
            TimesignalLinks = new List<TimesignalsFromTrend>();
            DataArray = new List<TrendDataEntry>();

            AddTrendDatatype(initial);
        }

        /// <summary>
        ///     The event notification for the timesignal links.
        /// </summary>
        public event TimesignalLinksDelegate TimesignalLinkUpdate;

        /// <summary>
        ///     Gets the characteristic value base UUID.
        /// </summary>
        /// <value>
        ///     The characteristic value base UUID.
        /// </value>
        public Guid CharacteristicValueBaseUuid { get; }

        /// <summary>
        ///     Gets the chunks.
        /// </summary>
        /// <value>
        ///     The chunks.
        /// </value>
        public List<TrendChunkDescriptor> Chunks { get; }

        /// <summary>
        ///     Gets the data array.
        /// </summary>
        /// <value>
        ///     The data array.
        /// </value>
        public List<TrendDataEntry> DataArray { get; }

        /// <summary>
        ///     Gets the unit.
        /// </summary>
        /// <value>
        ///     The unit.
        /// </value>
        public Guid Unit { get; }

        /// <summary>
        ///     Gets the first time stamp.
        /// </summary>
        /// <value>
        ///     The first time stamp.
        /// </value>
        public DateTime FirstTimeStamp { get; private set; }

        /// <summary>
        ///     Gets the last time stamp.
        /// </summary>
        /// <value>
        ///     The last time stamp.
        /// </value>
        public DateTime LastTimeStamp { get; private set; }

        /// <summary>
        ///     Gets the timesignal links.
        /// </summary>
        /// <value>
        ///     The timesignal links.
        /// </value>
        public List<TimesignalsFromTrend> TimesignalLinks { get; private set; }

        /// <summary>
        ///     Gets or sets the unit of the first chunk, into which all values are converted.
        /// </summary>
        protected Unit FirstUnit { get; set; }

        /// <summary>
        ///     Sorts the chunks.
        /// </summary>
        public void SortChunks()
        {
            if (Chunks != null && Chunks.Count > 0)
            {
                // Only the chunk list is ordered here; DataArray keeps its own order until
                // SortDataArray is called.
                Chunks.Sort(delegate(TrendChunkDescriptor c1, TrendChunkDescriptor c2) { return c1.FirstTimeStamp.CompareTo(c2.FirstTimeStamp); });
            }
        }

        /// <summary>
        ///     Sorts the data array.
        /// </summary>
        public void SortDataArray()
        {
            // Entries are appended chunk by chunk in load order, so time order holds only after
            // this call.
            DataArray?.Sort(delegate(TrendDataEntry t1, TrendDataEntry t2) { return t1.TimeStampOfMeasurement.CompareTo(t2.TimeStampOfMeasurement); });
        }

        /// <summary>
        /// Merges one chunk into the container: it widens the time range, appends the chunk's
        /// entries converted to FirstUnit, records the chunk descriptor and notifies subscribers.
        /// </summary>
        public void AddTrendDatatype(NhTrendData trendDataType)
        {
            // Erroneous is only ever set, never cleared, so after one chunk with a different UUID
            // every later chunk is ignored as well.
            Erroneous |= !trendDataType.CharacteristicValueConfigBaseUuid.Equals(CharacteristicValueBaseUuid);
            if (Erroneous)
            {
                return;
            }

            // The range starts from the first chunk's timestamps, and each later chunk can only
            // widen it, never narrow it.
            if (trendDataType.FirstTimeStamp < FirstTimeStamp)
            {
                FirstTimeStamp = trendDataType.FirstTimeStamp;
            }

            if (trendDataType.LastTimeStamp > LastTimeStamp)
            {
                LastTimeStamp = trendDataType.LastTimeStamp;
            }

            // The data is added before the chunk descriptor, so the event raised afterwards sees
            // both lists in step.
            AddToDataArray(trendDataType);
            Chunks.Add(GetChunkFromTrendDataType(trendDataType));
            UpdateTimesignalLinks();
        }

        /// <summary>
        ///     Gets the lower pre-alarm limit.
        /// </summary>
        /// <param name="timeStampOfMeasurement">The time stamp of measurement in SmartProduct UTC ticks.</param>
        /// <returns></returns>
        public double GetLowerPreAlarmLimit(long timeStampOfMeasurement)
        {
            var converted = timeStampOfMeasurement.ConvertSmartProductTicksToMaToolUtcDateTime();

            // Both bounds are inclusive, so when chunks touch at a timestamp the first matching
            // chunk in list order wins. When no chunk covers the time, FirstOrDefault returns 0,
            // not NaN.
            return (from chunk in Chunks
                where converted >= chunk.FirstTimeStamp && converted <= chunk.LastTimeStamp
                select chunk.LowerPreAlarmLimit).FirstOrDefault();
        }

        /// <summary>
        ///     Gets the lower main alarm limit.
        /// </summary>
        /// <param name="timeStampOfMeasurement">The time stamp of measurement in SmartProduct UTC ticks.</param>
        /// <returns></returns>
        public double GetLowerMainAlarmLimit(long timeStampOfMeasurement)
        {
            var converted = timeStampOfMeasurement.ConvertSmartProductTicksToMaToolUtcDateTime();

            return (from chunk in Chunks
                where converted >= chunk.FirstTimeStamp && converted <= chunk.LastTimeStamp
                select chunk.LowerMainAlarmLimit).FirstOrDefault();
        }

        #endregion

        #region private members

        /// <summary>
        ///     Gets the chunk from trend data type.
        /// </summary>
        /// <param name="trendDataType">Type of the trend data.</param>
        /// <returns></returns>
        private static TrendChunkDescriptor GetChunkFromTrendDataType(NhTrendData trendDataType)
        {
            var signal = trendDataType.TrendDataDetailsObject.Signal;

            return new TrendChunkDescriptor
            {
                CharacteristicValueConfig = trendDataType.CharacteristicValueConfigGuid.GetValueOrDefault(),
                FirstTimeStamp = trendDataType.FirstTimeStamp,
                LastTimeStamp = trendDataType.LastTimeStamp,
                LowerPreAlarmLimit = signal.LowerPreAlarmLevel,
                LowerMainAlarmLimit = signal.LowerMainAlarmLevel ?? double.NaN
            };
        }

        /// <summary>
        ///     Notifies the subscribers that the time ranges were changed.
        /// </summary>
        private void UpdateTimesignalLinks()
        {
            // The event args carry the live DataArray and Chunks lists, not copies.
            if (TimesignalLinkUpdate != null)
            {
                var args = new TimesignalLinksEventArgs(DataArray, Chunks);
                TimesignalLinkUpdate(this, args);
                // A null or empty result from subscribers keeps the previous links instead of
                // clearing them.
                if (args.TimesignalsFromTrendsResult != null && args.TimesignalsFromTrendsResult.Any())
                    TimesignalLinks = args.TimesignalsFromTrendsResult;
            }
        }

        /// <summary>
        ///     Adds to data array.
        /// </summary>
        /// <param name="trendDataType">Type of the trend data.</param>
        private void AddToDataArray(NhTrendData trendDataType)
        {
            var nhTrendDataContainer = new NhTrendDataContainer();

            // Convert binary data into the trend data entries.
            using (var stream = new MemoryStream())
            {
                var externalHeader = new NhTrendDataBinaryHeader();
                // When a chunk has neither BinaryData nor File, the stream stays empty and is
                // passed on as such.
                var payload = new byte [] {};
                if (trendDataType.BinaryData != null)
                {
                    StreamingHelper.ConvertByteArrayToStream(trendDataType.BinaryData.BinaryData, stream);
                }
                else if (trendDataType.File != null)
                {
                    StreamingHelper.ConvertByteArrayToStream(trendDataType.File.Payload, stream);
                }

                // The stream has to be rewound after it is written, otherwise extraction starts
                // reading at the end.
                stream.Position = 0;

                nhTrendDataContainer.ExtractHeaderAndData(stream, ref externalHeader, ref payload);
                var trendDataEntries = ConvertTrendByteArrayToObjects(externalHeader, payload);

                // Chunks that are already in the first unit are taken over without scaling.
                if (!Unit.Equals(trendDataType.TrendDataDetailsObject.Signal.HeaderInfo.UnitUuid))
                {
                    var currentUnit = UnitConverter.UnitConverter.Instance.GetUnitByGuid(trendDataType.TrendDataDetailsObject.Signal.HeaderInfo.UnitUuid);
                    // If the units cannot be scaled into each other, the values are added
                    // unconverted, in their own unit.
                    if (UnitConverter.UnitConverter.Instance.CanScale(currentUnit, FirstUnit))
                    {
                        var op = new NumericOperand();
                        // The "$v" variable is bound to op, so setting op.Value before each Scale
                        // call sets the input of that call.
                        var variables = new Variables {{"$v", op}};
                        foreach (var trendDataEntry in trendDataEntries)
                        {
                            op.Value = trendDataEntry.TrendValue;
                            // The trend value, the main alarm level and the pre-alarm level are
                            // each scaled separately with the same unit pair.
                            var res = (NumericOperand) UnitConverter.UnitConverter.Instance.Scale(variables, currentUnit, FirstUnit);
                            trendDataEntry.TrendValue = res.Value;
                            op.Value = trendDataEntry.MainAlarmLevel;
                            res = (NumericOperand) UnitConverter.UnitConverter.Instance.Scale(variables, currentUnit, FirstUnit);
                            trendDataEntry.MainAlarmLevel = res.Value;
                            op.Value = trendDataEntry.PreAlarmLevel;
                            res = (NumericOperand) UnitConverter.UnitConverter.Instance.Scale(variables, currentUnit, FirstUnit);
                            trendDataEntry.PreAlarmLevel = res.Value;
                        }
                    }
                }

                DataArray.AddRange(trendDataEntries);
            }
        }

        #endregion
    }
}
