/*
 * Holds a process-wide static cache of TrendDisplayContainer objects keyed by Guid, capped at
 * MaxItems (default 30). It evicts by insertion time. DisplayContainers serves lookups, and
 * TimeStamp maps each UTC insertion stamp back to its key in sorted order. Every add and remove
 * must update both dictionaries together, or eviction would pick keys that are no longer cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public static class TrendDisplayContainerContainer
    {
        private static readonly Dictionary<Guid, TrendDisplayContainer> DisplayContainers = new Dictionary<Guid, TrendDisplayContainer>();
        private static readonly SortedDictionary<DateTime, Guid> TimeStamp = new SortedDictionary<DateTime, Guid>();

        public static int MaxItems { get; set; } = 30;

        public static void AddDisplayContainer(Guid characValueBaseUuid, TrendDisplayContainer displayContainer)
        {
            // Eviction happens only when the count exactly equals MaxItems. With MaxItems 30 and
            // 30 entries cached, adding another entry first drops the entry with the earliest
            // stamp.
            if (DisplayContainers.Count == MaxItems)
            {
                RemoveOldestDisplayContainer();
            }
            // Dictionary.Add throws if the key is already cached; a UtcNow value already in use
            // is moved forward by one tick so that each stamp stays unique.
            DisplayContainers.Add(characValueBaseUuid, displayContainer);
            DateTime stamp = DateTime.UtcNow;
            while (TimeStamp.ContainsKey(stamp)) { stamp = stamp.AddTicks(1); }
            TimeStamp.Add(stamp, characValueBaseUuid);
        }

        public static void RemoveDisplayContainer(Guid characValueBaseUuid)
        {
            // When the cache is full, removing one key also evicts the oldest entry first, so up
            // to two entries can leave in one call.
            if (DisplayContainers.Count == MaxItems)
            {
                RemoveOldestDisplayContainer();
            }
            if (DisplayContainers.ContainsKey(characValueBaseUuid))
            {
                DisplayContainers.Remove(characValueBaseUuid);
            }

            // Finds the stamp by a linear scan over the values. If nothing matches, FirstOrDefault
            // yields the default pair (DateTime.MinValue, Guid.Empty), and comparing against that
            // pair tells a missing stamp from a found one.
            KeyValuePair<DateTime, Guid> timeStampEntry = TimeStamp.FirstOrDefault(x => x.Value == characValueBaseUuid);
            if (!timeStampEntry.Equals(default(KeyValuePair<DateTime, Guid>))) { TimeStamp.Remove(timeStampEntry.Key); }
        }

        public static void RemoveOldestDisplayContainer()
        {
            // The first entry of the SortedDictionary has the earliest stamp. On an empty cache,
            // First() throws InvalidOperationException.
            Guid lastKey = TimeStamp.First().Value;
            DateTime lastStamp = TimeStamp.First().Key;
            DisplayContainers.Remove(lastKey);
            TimeStamp.Remove(lastStamp);
        }

        public static TrendDisplayContainer GetDisplayContainer(Guid characValueBaseUuid)
        {
            // An unknown key gives null rather than a KeyNotFoundException.
            return !DisplayContainers.ContainsKey(characValueBaseUuid) ? null : DisplayContainers[characValueBaseUuid];
        }

        public static void Clear()
        {
            DisplayContainers.Clear();
            TimeStamp.Clear();
        }
    }
}
