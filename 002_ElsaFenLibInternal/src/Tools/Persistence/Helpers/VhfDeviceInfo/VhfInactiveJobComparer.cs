/*
 * Orders job revisions by the earliest time-signal timestamp found anywhere under them, earliest
 * first. For each job it takes the minimum over its alarm and plain characteristic values,
 * descending into nested values, with timestamps turned into ticks by DataContainerHelper. Null
 * jobs sort before non-null ones. A job with no time signals gets long.MaxValue, so it sorts after
 * every job that has one.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    public class VhfInactiveJobComparer : IComparer<VhfJobInfo>
    {
        public int Compare(VhfJobInfo x, VhfJobInfo y)
        {
            long filenameXAsDateTicks = long.MaxValue;
            if (x == null)
            {
                if (y == null)
                {
                    // Both are null and equal
                    return 0;
                }
                // x is null and less than y
                return -1;
            }

            if (y == null)
            {
                //y is null and x is greater
                return 1;
            }

            long filenameYAsDateTicks = long.MaxValue;
            if (x.AlarmCharacteristicValues != null)
            foreach (var alarmInfos in x.AlarmCharacteristicValues)
            {
                filenameXAsDateTicks = Math.Min(filenameXAsDateTicks, GetSmallestTimeStamp(alarmInfos));
            }
            if (x.CharacteristicValues != null)
            foreach (var alarmInfos in x.CharacteristicValues)
            {
                filenameXAsDateTicks = Math.Min(filenameXAsDateTicks, GetSmallestTimeStamp(alarmInfos));
            }

            if (y.AlarmCharacteristicValues != null)
            foreach (var item in y.AlarmCharacteristicValues)
            {
                filenameYAsDateTicks = Math.Min(filenameYAsDateTicks, GetSmallestTimeStamp(item));
            }
            if (y.CharacteristicValues != null)
            foreach (var item in y.CharacteristicValues)
            {
                filenameYAsDateTicks = Math.Min(filenameYAsDateTicks, GetSmallestTimeStamp(item));
            }

            // For example, x with its earliest signal at tick 100 and y at tick 200 give a
            // negative result, so x is placed before y.
            return filenameXAsDateTicks.CompareTo(filenameYAsDateTicks);
        }

        private static long GetSmallestTimeStamp(VhfCharacteristicValueInfo info)
        {
            // Nested values are only visited when this value has a non-null Timesignals list, so a
            // value without one contributes long.MaxValue even if its children carry signals.
            long smallest = long.MaxValue;
            if (info.Timesignals != null)
            {
                smallest = GetSmallestFromTimesignals(info, smallest);
                if (info.CharacteristicValues != null)
                    foreach (var characteristicValues in info.CharacteristicValues)
                    {
                        smallest = Math.Min(smallest, GetSmallestTimeStamp(characteristicValues));
                    }
            }
            return smallest;
        }

        private static long GetSmallestFromTimesignals(VhfCharacteristicValueInfo info, long smallest)
        {
            foreach (var signalInfo in info.Timesignals)
            {
                // Each Timestamp string is converted to ticks by the helper before it is compared.
                long filenameAsDateTicks = DataContainerHelper.ConvertOleDateTimeHexStringToTicks(signalInfo.Timestamp);

                if (smallest > filenameAsDateTicks)
                {
                    smallest = filenameAsDateTicks;
                }
            }
            return smallest;
        }
    }
}
