using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class PersistenceServiceTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p002-persistence-" + Guid.NewGuid().ToString("N"));
        private readonly Guid characteristicValue = Guid.NewGuid();
        private readonly Guid baseUuid = Guid.NewGuid();

        public void Dispose()
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private NhTrendData Chunk(params int[] days)
        {
            var container = new NhTrendDataContainer { BinaryHeader = { UuidConfiguration = characteristicValue, Compression = Compression.ZLib } };
            container.AddTendDataEntries(days.Select(day => NhTrendDataEntry.GetInstance(
                DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 4, day, 0, 0, 0, DateTimeKind.Utc)), day, 9, 7, AlarmStatus.NoAlarm, false, 25f, 0)));
            var trend = container.SaveToNhTrendData();
            trend.CharacteristicValueConfigBaseUuid = baseUuid;
            return trend;
        }

        [Fact]
        public void TrendChunksOfADownloadAreKeptAsOneTrendFile()
        {
            var service = new PersistenceService(null);
            Assert.True(service.ConcatenateTrends(folder, "00:11:22:33:44:55", Chunk(2, 1), out var first, null));
            Assert.True(service.ConcatenateTrends(folder, "00:11:22:33:44:55", Chunk(3), out var second, null));

            var files = Directory.GetFiles(Path.GetDirectoryName(second));
            Assert.Equal(2, files.Length);
            Assert.Contains(second, files);

            var stored = new NhTrendDataContainer();
            Assert.True(stored.LoadFromFile(second.Replace(".xml", ".bin")));
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, stored.DataArray.Select(entry => entry.TrendValue));
            Assert.Equal(baseUuid, stored.InnerTrendData.CharacteristicValueConfigBaseUuid);

            var withNext = service.ConcatenateTrendsByBaseUuid(folder, "00:11:22:33:44:55", Chunk(4));
            var merged = new NhTrendDataContainer();
            Assert.True(merged.LoadFromTrendDataType(withNext));
            Assert.Equal(4, merged.DataArray.Count);
        }
    }
}
