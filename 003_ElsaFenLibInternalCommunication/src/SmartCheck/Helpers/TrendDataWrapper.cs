using System;
using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// A wrapper class for nh trend data for being able to connect trends to one Guid of charconfig.
    /// </summary>
    public class TrendDataWrapper : ReaddataContainerBase<Guid, NhTrendData>
    {
        /// <summary>
        /// Property to return a factory for trend data containers.
        /// </summary>
        private ITrendDataContainerFactory trendDataContainerFactory = null;
        public ITrendDataContainerFactory TrendDataContainerFactory
        {
            get
            {
                // Lazily creates the default factory on first use; a factory assigned through the
                // setter, including null, takes its place until then.
                if (trendDataContainerFactory == null)
                {
                    trendDataContainerFactory = new TrendDataContainerFactory();
                }
                return trendDataContainerFactory;
            }
            set
            {
                trendDataContainerFactory = value;
            }
        }

        /// <summary>
        /// Returns the key for a given trend item.
        /// </summary>
        public override Guid GetKey(NhTrendData item)
        {
            // A null config GUID becomes Guid.Empty, so items with no configuration all share the
            // Guid.Empty key.
            return item.CharacteristicValueConfigGuid.GetValueOrDefault();
        }

        /// <summary>
        /// Class method for separating an NhTrenData list into trend data items with one charConfigGuid.
        /// </summary>
        public override void Separate(IList<NhTrendData> trendItems)
        {
            if (trendItems == null)
            {
                return;
            }
            // Collects distinct config GUIDs in first-seen order, with null kept as its own group,
            // so merged records come out in input order.
            List<Guid?> containedCharacteristicValueConfigs = new List<Guid?>();
            foreach (NhTrendData item in trendItems)
            {
                if (! containedCharacteristicValueConfigs.Contains(item.CharacteristicValueConfigGuid))
                {
                    containedCharacteristicValueConfigs.Add(item.CharacteristicValueConfigGuid);
                }
            }

            List<NhTrendData> resultList = new List<NhTrendData>();

            foreach (Guid? charConfigId in containedCharacteristicValueConfigs)
            {
                // Nullable Equals matches a null GUID against other nulls, so items with no
                // configuration form one group.
                List<NhTrendData> list = trendItems.Where(c => c.CharacteristicValueConfigGuid.Equals(charConfigId)).ToList();

                if (list.Count > 0)
                {
                    ITrendDataContainer dataContainer = TrendDataContainerFactory.CreateTrendDataContainer();
                    // The first item seeds the container; the remaining items are appended to it.
                    // A one-item group copies an empty array.
                    dataContainer.LoadFromTrendDataType(list[0]);

                    NhTrendData[] tmpArray = new NhTrendData[list.Count - 1];
                    list.CopyTo(1, tmpArray, 0, list.Count - 1);

                    resultList.Add(dataContainer.ConcatenateNhTrends(tmpArray.ToList()));
                }


            }

            // The base class is handed one merged record per configuration, not the raw items.
            base.Separate(resultList);
        }

    }
}
