/*
 * Builds an alarm trend from a trend display container. Both LoadData overloads first check the
 * container. They then take its characteristic UUID as both the configuration and trend id, sort
 * its data, and copy each point's trend value and measurement time into AlarmValues and XValues.
 * The second overload keeps only points within a given number of days of the newest one. Both then
 * fill YValues with an alternating pattern and set the measure time and units, logging any
 * exception and returning false.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data
{
    public class SmartUtilityAlarmTrend : AlarmTrend, ISmartUtilityAlarmTrend
    {
        
        public override double YValue(int index)
        {
            return 0;
        }

        /// <summary>
        /// Load data to trend
        /// </summary>
        public bool LoadData(ITrendDisplayContainer container)
        {
            // A null or erroneous container returns false before any property of the trend is
            // changed.
            var result = container != null && !container.Erroneous;
            if (!result)
            {
                return(false);
            }

            try
            {
                ConfigurationGuid = container.CharacteristicValueBaseUuid.ToString();
                Guid = container.CharacteristicValueBaseUuid.ToString();
                // Sorting comes before the copy so the arrays run in time order and index 0 holds
                // the earliest point, which MeasureTime is later taken from.
                container.SortChunks();
                container.SortDataArray();
                // A single point gets two slots so the trend covers a span; the second slot is
                // filled in below.
                var len = container.DataArray.Count == 1 ? 2 : container.DataArray.Count;
                XValues = new double[len];
                AlarmValues = new double[len];
                for (int i = 0; i < container.DataArray.Count; i++)
                {
                    AlarmValues[i] = container.DataArray[i].TrendValue;
                    XValues[i] = DataContainerHelper.ConvertTicksToOleDateTime(container.DataArray[i].TimeStampOfMeasurement);
                }

                if (len == 2 && container.DataArray.Count == 1)
                {
                    // OLE dates count in days, so 5/86400/10 adds half a second: one point at X
                    // gives X and X plus 0.5 s, while the second alarm value stays 0.
                    XValues[1] = XValues[0] + 5d/86400/10;
                }

                YValues = new double[XValues.Length];
                for (int i = 0; i < YValues.Length; i++)
                {
                    // Gives -0.5 at even and 0.5 at odd indexes (i=0 → -0.5, i=1 → 0.5), whatever
                    // the alarm values are.
                    YValues[i] = (-0.5d + (i%2));
                }
                MeasureTime = DateTime.FromOADate(XValue(0));
                UnitX = LibInternal.Basics.Constants.DefaultUnits.TrendX;
                UnitY = LibInternal.Basics.Constants.DefaultUnits.AlarmStatus;
                UnitZ = LibInternal.Basics.Constants.DefaultUnits.Unknown;
            }
            catch (Exception ex)
            {
                GlobalChangeDelegator.Instance.LogException(ex, "Error at SmartUtilityAlarmTrend.Load", true);
                result = false;
            }

            return (result);
        }

        public bool LoadData(ITrendDisplayContainer container, uint days)
        {
            var result = container != null && !container.Erroneous;
            if (!result)
            {
                return (false);
            }

            try
            {
                ConfigurationGuid = container.CharacteristicValueBaseUuid.ToString();
                Guid = container.CharacteristicValueBaseUuid.ToString();
                container.SortChunks();
                container.SortDataArray();
                // After sorting, the last element is the newest measurement; an empty array throws
                // here, and the catch turns that into false.
                var latest = DataContainerHelper
                    .ConvertSmartProductTicksToMaToolUtcDateTime(
                        container.DataArray[container.DataArray.Count - 1].TimeStampOfMeasurement);
                var daysBefore = latest.AddDays(-days);
                long startOfShow = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(daysBefore);
                // Example: days = 7 with the newest point at noon on day 10 keeps every point from
                // noon on day 3 onward, the boundary point included.
                var data = container.DataArray.Where(a => a.TimeStampOfMeasurement >= startOfShow).ToArray();
                // The same single-point widening as in the other overload, applied to the filtered
                // points only.
                var len = data.Length == 1 ? 2 : data.Length;
                XValues = new double[len];
                AlarmValues = new double[len];
                for (int i = 0; i < data.Length; i++)
                {
                    AlarmValues[i] = data[i].TrendValue;
                    XValues[i] = DataContainerHelper.ConvertTicksToOleDateTime(data[i].TimeStampOfMeasurement);
                }

                if (len == 2 && data.Length == 1)
                {
                    XValues[1] = XValues[0] + 5d/86400/10;
                }
                YValues = new double[XValues.Length];
                for (int i = 0; i < YValues.Length; i++)
                {
                    YValues[i] = (-0.5d + (i%2));
                }
                MeasureTime = DateTime.FromOADate(XValue(0));
                UnitX = LibInternal.Basics.Constants.DefaultUnits.TrendX;
                UnitY = LibInternal.Basics.Constants.DefaultUnits.AlarmStatus;
                UnitZ = LibInternal.Basics.Constants.DefaultUnits.Unknown;
            }
            catch (Exception ex)
            {
                GlobalChangeDelegator.Instance.LogException(ex, "Error at SmartUtilityAlarmTrend.Load", true);
                result = false;
            }

            return (result);
        }
    }
}
