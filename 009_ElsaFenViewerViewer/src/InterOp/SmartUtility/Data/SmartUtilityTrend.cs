/*
 * Fills a trend's display arrays from a trend display container. The container's chunks and data
 * array are sorted first and the chunk list is kept. Each data point then yields one entry in
 * parallel arrays of OLE-date times, trend values and alarm limits, and the container's
 * time-signal links are copied. One LoadData overload takes every point; the other keeps only
 * points within a number of days before the last point. Both return false for a null or erroneous
 * container or on an exception, which is logged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data
{
  /// <summary>
  /// Data container for a smart utility trend
  /// </summary>
  public class SmartUtilityTrend : Trend, ISmartUtilityTrend
  {
    /// <summary>
    /// Gets the trend chunks used to load the whole trend
    /// </summary>
    /// <value>
    /// The trend chunks.
    /// </value>
    public List<TrendChunkDescriptor> TrendChunks { get; private set; }

    /// <summary>
    /// Loads the data.
    /// </summary>
    /// <param name="container">The container to load the data from</param>
    /// <returns><c>true</c> if successful.</returns>
    public bool LoadData(ITrendDisplayContainer container)
    {
      // A null or erroneous container fails before any property is assigned, so data from an
      // earlier load stays in place.
      var successful = container != null && !container.Erroneous;
      if (!successful) return false;

      try
      {
        ConfigurationGuid = container.CharacteristicValueBaseUuid.ToString();
        Guid = container.CharacteristicValueBaseUuid.ToString();

        // Sort chunks in DisplayContainer
        container.SortChunks();
        TrendChunks = container.Chunks;
        container.SortDataArray();

        // All six arrays are projected from the same DataArray in the same order, so index i in
        // each refers to the same measurement.
        XValues = container
          .DataArray
          .Select(a =>
            DataContainerHelper.ConvertTicksToOleDateTime(a.TimeStampOfMeasurement))
          .ToArray();
        YValues = container
          .DataArray
          .Select(a => a.TrendValue)
          .ToArray();
        MainAlarm = container
          .DataArray
          .Select(a => a.MainAlarmLevel)
          .ToArray();
        PreAlarm = container
          .DataArray
          .Select(a => Convert.ToDouble(a.PreAlarmLevel))
          .ToArray();
        // Lower limits are not stored on the point; the container looks them up by the point's
        // timestamp.
        LowerPreAlarm = container
          .DataArray
          .Select(a => container.GetLowerPreAlarmLimit(a.TimeStampOfMeasurement))
          .ToArray();
        LowerMainAlarm = container
          .DataArray
          .Select(a => container.GetLowerMainAlarmLimit(a.TimeStampOfMeasurement))
          .ToArray();



        // Clearing first keeps links from an earlier load from piling up.
        TimeSignals.Clear();
        TimeSignals.AddRange(container.TimesignalLinks);

        // Set properties
        MeasureTime = DateTime.FromOADate(XValue(0));
        UnitX = DefaultUnits.TrendX;
        UnitY = UnitConverter.Instance.GetUnitByGuid(container.Unit);
        UnitZ = DefaultUnits.Unknown;
      }
      catch (Exception ex)
      {
        // Arrays assigned before the throw keep their new values even though false is returned.
        GlobalChangeDelegator.Instance.LogException(ex, "Error in SmartUtilityTrend.Load", true);
        successful = false;
      }

      return successful;
    }
    
    /// <summary>
    /// Reduziert die Daten auf die angegebene Anzahl Tage
    /// </summary>
    /// <param name="container">Container, dessen Daten abgelegt werden sollen</param>
    /// <param name="days">Anzahl der Tage, die angezeigt werden sollen</param>
    /// <returns>True wenn erfolgreich</returns>
    public bool LoadData(ITrendDisplayContainer container, uint days)
    {
      var successful = container != null && !container.Erroneous;

      if (successful)
      {
        try
        {
          ConfigurationGuid = container.CharacteristicValueBaseUuid.ToString();
          Guid = container.CharacteristicValueBaseUuid.ToString();

          // Sort chunks in DisplayContainer
          container.SortChunks();
          TrendChunks = container.Chunks;
          container.SortDataArray();

          // The cutoff is the last sorted point's time minus the given days. For example, with the
          // last point at noon on day 30 and days = 7, points from noon on day 23 onward are kept.
          // With days = 0, only points at the last timestamp remain. An empty DataArray makes
          // Last() throw, which the catch turns into false.
          var minDateTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(container.DataArray.Last().TimeStampOfMeasurement).AddDays(-(days));
          // The cutoff is converted back to tick units so it compares directly with the raw
          // TimeStampOfMeasurement values.
          var minimumTimestamp = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(minDateTime);

          // Change data for display
          var xvalues = container
            .DataArray
            .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
            .Select(a =>
              DataContainerHelper.ConvertTicksToOleDateTime(a.TimeStampOfMeasurement))
            .ToArray();

          // If no point passes the cutoff, nothing is assigned and false is returned, so the
          // previous display data remains.
          if (xvalues.Length > 0)
          {
            XValues = xvalues;
            // Each array repeats the same filter so its length matches XValues.
            YValues = container
              .DataArray
              .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
              .Select(a => a.TrendValue)
              .ToArray();
            MainAlarm = container
              .DataArray
              .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
              .Select(a => a.MainAlarmLevel)
              .ToArray();
            PreAlarm = container
              .DataArray
              .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
              .Select(a => Convert.ToDouble(a.PreAlarmLevel))
              .ToArray();

            LowerPreAlarm = container
              .DataArray
              .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
              .Select(a => container.GetLowerPreAlarmLimit(a.TimeStampOfMeasurement))
              .ToArray();
            LowerMainAlarm = container
              .DataArray
              .Where(a => a.TimeStampOfMeasurement >= minimumTimestamp)
              .Select(a => container.GetLowerMainAlarmLimit(a.TimeStampOfMeasurement))
              .ToArray();



            TimeSignals.Clear();
            TimeSignals.AddRange(container.TimesignalLinks);

            // Set properties
            MeasureTime = DateTime.FromOADate(XValue(0));
            UnitX = DefaultUnits.TrendX;
            UnitY = UnitConverter.Instance.GetUnitByGuid(container.Unit);
            UnitZ = DefaultUnits.Unknown;
          }
          else
          {
            successful = false;
          }
        }
        catch (Exception ex)
        {
          // The exception is logged and false is returned, as in the first overload.
          GlobalChangeDelegator.Instance.LogException(ex, "Error in SmartUtilityTrend.Load", true);
          successful = false;
        }
      }

      return successful;
    }
  }
}
