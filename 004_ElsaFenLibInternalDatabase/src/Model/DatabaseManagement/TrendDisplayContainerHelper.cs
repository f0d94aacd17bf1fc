using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.Model.DatabaseManagement
{
    /// <summary>
    /// Builds the trend of a characteristic value from all its trend chunks in the database and
    /// keeps it in the shared display cache, with the measurements taken at the trend's times as
    /// its time signal links.
    /// </summary>
    internal sealed class TrendDisplayContainerHelper : IDisposable
    {
        private readonly IDataManagementService service;
        private readonly HashSet<Guid> ownContainers = new HashSet<Guid>();

        public TrendDisplayContainerHelper(IDataManagementService service)
        {
            this.service = service;
        }

        /// <summary>
        /// The trend of the characteristic value with the given base Guid; null without trend data.
        /// </summary>
        public TrendDisplayContainer GetTrendDisplayContainer(Guid characteristicValueBaseUuid, string baseDirectory)
        {
            var container = TrendDisplayContainerContainer.GetDisplayContainer(characteristicValueBaseUuid);
            if (container != null)
            {
                return container;
            }

            var chunks = service.LoadEntities<NhTrendData>(
                new List<NhRelationalObject> { new NhRelationalObject("CharacteristicValueConfigBaseUuid", characteristicValueBaseUuid) },
                NhSortOrder.Ascending,
                "FirstTimeStamp");
            if (chunks == null || chunks.Count == 0)
            {
                return null;
            }

            container = new TrendDisplayContainer(chunks[0], (sender, e) => e.TimesignalsFromTrendsResult = GetTimesignalLinks(chunks[0]));
            foreach (var chunk in chunks.Skip(1))
            {
                container.AddTrendDatatype(chunk);
            }

            TrendDisplayContainerContainer.AddDisplayContainer(characteristicValueBaseUuid, container);
            ownContainers.Add(characteristicValueBaseUuid);
            return container;
        }

        /// <summary>
        /// Drops the trend from the cache, so the next request reads it again.
        /// </summary>
        public void RemoveTrendDisplayContainer(Guid characteristicValueBaseUuid)
        {
            TrendDisplayContainerContainer.RemoveDisplayContainer(characteristicValueBaseUuid);
            ownContainers.Remove(characteristicValueBaseUuid);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            foreach (var guid in ownContainers)
            {
                TrendDisplayContainerContainer.RemoveDisplayContainer(guid);
            }

            ownContainers.Clear();
        }

        /// <summary>
        /// The measurements of the characteristic value's measurement configurations, grouped by
        /// their time.
        /// </summary>
        private List<TimesignalsFromTrend> GetTimesignalLinks(NhTrendData trend)
        {
            var maps = service.LoadEntities<NhCharacteristicValueConfigMeasurementConfigMap>(
                new List<NhRelationalObject> { new NhRelationalObject("CharacteristicValueConfig.BaseUuid", trend.CharacteristicValueConfigBaseUuid) });
            var links = new List<TimesignalsFromTrend>();
            foreach (var measurementConfig in maps.Where(m => m.MeasurementConfig != null).Select(m => m.MeasurementConfig))
            {
                var measurements = service.LoadEntities<NhMeasurementData>(
                    new List<NhRelationalObject> { new NhRelationalObject("MeasurementConfig.CurrentUuid", measurementConfig.CurrentUuid) });
                links.AddRange(measurements.GroupBy(m => m.TimeStamp)
                    .Select(g => new TimesignalsFromTrend(g.Key, g.Select(m => m.CurrentUuid).ToList())));
            }

            return links.OrderBy(l => l.TimeStamp).ToList();
        }
    }
}
