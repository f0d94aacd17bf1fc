using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class TrendContainerTests
    {
        private static readonly Guid Configuration = Guid.NewGuid();

        private static long Ticks(int day)
        {
            return DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 3, day, 0, 0, 0, DateTimeKind.Utc));
        }

        private static NhTrendData Trend(Compression compression, params int[] days)
        {
            var container = new NhTrendDataContainer { BinaryHeader = { UuidConfiguration = Configuration, Compression = compression, LowerPreAlarmLevel = 0.5 } };
            container.AddTendDataEntries(days.Select(day => NhTrendDataEntry.GetInstance(Ticks(day), day * 1.5, 10, 8, AlarmStatus.NoAlarm, false, float.NaN, 0)));
            return container.SaveToNhTrendData();
        }

        [Fact]
        public void ConcatenatedTrendsAreShownInTimeOrder()
        {
            var first = Trend(Compression.ZLib, 3, 1);
            var second = Trend(Compression.NoCompression, 2, 3);

            var concatenated = new TrendConcatenator().Concatenate(first, second);
            Assert.Equal(new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc), concatenated.FirstTimeStamp);
            Assert.Equal(new DateTime(2024, 3, 3, 0, 0, 0, DateTimeKind.Utc), concatenated.LastTimeStamp);

            var display = new TrendDisplayContainer(concatenated, (sender, e) => { });
            display.SortDataArray();
            Assert.Equal(new[] { 1.5, 3.0, 4.5 }, display.DataArray.Select(entry => entry.TrendValue));
            Assert.All(display.DataArray, entry => Assert.Null(entry.Speed));
            Assert.Equal(0.5, display.GetLowerPreAlarmLimit(Ticks(2)));
            Assert.Equal(Configuration, Assert.Single(display.Chunks).CharacteristicValueConfig);
        }

        [Fact]
        public void MeasurementSamplesSurviveTheBinaryForm()
        {
            var written = new NhMeasurementDataContainer();
            written.BinaryHeader.UuidMeasurement = Guid.NewGuid();
            written.BinaryHeader.DeltaX = 0.001;
            written.BinaryHeader.Compression = Compression.ZLib;
            written.AddDataItems(new[] { 1.0, -2.5, 3.25 });
            var stream = new MemoryStream();
            Assert.True(written.SaveToStream(stream));

            stream.Position = 0;
            var read = new NhMeasurementDataContainer();
            Assert.True(read.LoadFromStream(stream));
            Assert.Equal(written.BinaryHeader.UuidMeasurement, read.BinaryHeader.UuidMeasurement);
            Assert.Equal(new[] { 1.0, -2.5, 3.25 }, read.DoubleArray);
            Assert.Equal(0.001, read.BinaryHeader.DeltaX);

            // Every bit of the first field (of the random measurement GUID) flipped, so the header changes.
            stream.Position = 4;
            stream.WriteByte((byte)~stream.GetBuffer()[4]);
            stream.Position = 0;
            Assert.False(new NhMeasurementDataContainer().LoadFromStream(stream));
        }

        [Fact]
        public void SamplesAddedWithAnOffsetAreReadBackUnchanged()
        {
            var container = new NhMeasurementDataContainer();
            container.BinaryHeader.ScalingFactor = 0.5;
            container.BinaryHeader.Offset = 10;
            container.AddDataItems(new[] { 1.0, -2.5 });
            Assert.Equal(new[] { 1.0, -2.5 }, container.DoubleArray);
        }
    }
}
