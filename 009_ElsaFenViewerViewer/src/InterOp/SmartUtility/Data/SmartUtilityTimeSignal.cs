using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data
{
  /// <summary>
  /// Class which holds the data of a smart utility time signal
  /// </summary>
  public class SmartUtilityTimeSignal : TimeSignal, ISmartUtilityTimeSignal
  {
    /// <summary>
    /// Gets the measurement data of the time signal
    /// </summary>
    /// <value>
    /// The original smart utility measurement data.
    /// </value>
    public NhMeasurementData OriginalSignal { get; private set; }

    /// <summary>
    /// Loads the time signal specified by the identifier from the specified signal containers.
    /// </summary>
    /// <param name="identifier">The identifier.</param>
    /// <param name="containers">The containers.</param>
    /// <returns><c>true</c> if successful.</returns>
    public bool Load(TimesignalsFromTrend identifier, ISmartUtilityTimeSignalContainers containers)
    {
      var success = true;
      try
      {
        // Only the first entry of identifier.Guids is used, both for the lookup and as this
        // signal's Guid. An empty Guids list or a non-GUID string throws here and ends up as a
        // false return via the catch.
        OriginalSignal =
          containers.GetFirstTimeSignal<NhMeasurementData>(System.Guid.Parse(identifier.Guids[0]));
        if (OriginalSignal is null)
        {
          GlobalChangeDelegator.Instance.Log(LibInternal.Basics.Enumerations.LoggerLevels.Debug, "Time signal not found :" + identifier.Guids[0]);
          return false;
        } 
          
        // Without binary data there is nothing to parse into X/Y values, so a found record is
        // still treated as not loadable.
        if (OriginalSignal.BinaryData is null)
        {
          GlobalChangeDelegator.Instance.Log(LibInternal.Basics.Enumerations.LoggerLevels.Debug, "Time signal binary data not found :" + identifier.Guids[0]);
          return false;
        }

        // When several detail entries exist, only the first is attached as XML. No details leaves
        // MeasurementDataDetails unchanged.
        var details = containers.GetTimesignalDetails(System.Guid.Parse(identifier.Guids[0]));
        if (details != null && details.Count > 0)
        {
          OriginalSignal.MeasurementDataDetails = details[0].ToXml();
        }

        // Create ma tool compatible container & fill it with data (needed cause binary data has ma-tool format)
        var fullContainer = new NhMeasurementDataContainer();
        
        // The stored bytes are in the container's own binary format, so they must go through
        // LoadFromStream before the header fields below can be read.
        using (System.IO.Stream stream = new System.IO.MemoryStream(OriginalSignal.BinaryData.BinaryData))
        {
          fullContainer.LoadFromStream(stream);
          Guid = identifier.Guids[0];
          ConfigurationGuid = fullContainer.BinaryHeader.UuidConfig.ToString();
          AlarmStatus = identifier.Alarm;
          Delta = fullContainer.BinaryHeader.DeltaX;
          // The sample rate is the reciprocal of the sample spacing, e.g. DeltaX 0.0001 s gives
          // 10000 Hz. A zero DeltaX yields infinity rather than an exception.
          SampleRate = 1.0/Delta;
          MeasureTime = OriginalSignal.TimeStamp;
          // Only version 4 headers carry the first-sample timestamp. For other versions Offset
          // keeps whatever value it already had.
          if (fullContainer.BinaryHeader.Version == 4)
          {
            var dateTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(fullContainer.BinaryHeader.TimeStampFirstSampleInMicroseconds);
            // Offset is the gap in seconds between the first sample and the record's timestamp. It
            // shifts every X value, e.g. a first sample 0.5 s after TimeStamp starts the axis at
            // 0.5.
            Offset = (dateTime - OriginalSignal.TimeStamp).TotalSeconds;
          }

          Delay = fullContainer.BinaryHeader.OrderDomainFilterDelayRevolutions;
          // A NaN delay from the header is replaced by 0 so later arithmetic on Delay stays
          // finite.
          if (float.IsNaN(Delay))
            Delay = 0.0f;

          // This must run after Offset is set above, because the X axis starts at Offset and steps
          // by DeltaX for SampleCount points.
          XValues = CreateValues(fullContainer.BinaryHeader.SampleCount, Offset, fullContainer.BinaryHeader.DeltaX);
          YValues = fullContainer.DoubleArray;
          SpectrumGuid = OriginalSignal.SpectrumGuid.GetValueOrDefault().ToString();

          OriginalSignalType = fullContainer.BinaryHeader.SignalType;
          
          // Signal types not listed leave the units and SignalType untouched. Time-based
          // signals run over seconds, order-based ones over the shaft angle.
          switch (fullContainer.BinaryHeader.SignalType)
          {
            case LibInternal.Basics.Enumerations.SignalType.RawTimeSignal:
            case LibInternal.Basics.Enumerations.SignalType.RawTimeSynchronousAverage:
              SetUnits(DefaultUnits.TimeSignalX, fullContainer.BinaryHeader.Unit, SignalType.RawTimesignal);
              break;

            case LibInternal.Basics.Enumerations.SignalType.DemodulatedTimeSignal:
            case LibInternal.Basics.Enumerations.SignalType.DemodulatedTimeSynchronousAverage:
              SetUnits(DefaultUnits.TimeSignalX, fullContainer.BinaryHeader.Unit, SignalType.DemodulatedTimesignal);
              break;

            case LibInternal.Basics.Enumerations.SignalType.OrderAnalysis:
              SetUnits(DefaultUnits.AngleSignalX, fullContainer.BinaryHeader.Unit, SignalType.OrderTimesignal);
              break;

            case LibInternal.Basics.Enumerations.SignalType.DemodulatedOrderAnalysis:
              SetUnits(DefaultUnits.AngleSignalX, fullContainer.BinaryHeader.Unit, SignalType.OrderDemodulatedTimesignal);
              break;
          }

          OriginalTurningFrequency = fullContainer.BinaryHeader.RotationalFrequency;
        }
      }
      catch (Exception ex)
      {
        GlobalChangeDelegator.Instance.LogException(ex, "Loading of time signal failed.", true);
        success = false;
      }
      
      return success;
    }
    
    /// <summary>
    /// Loads the specified identifier.
    /// </summary>
    /// <param name="identifier">The identifier.</param>
    /// <param name="data">The data.</param>
    public bool Load(TimesignalsFromTrend identifier, NhMeasurementDataContainer data)
    {
      // This overload takes an already parsed container, so it applies no offset, delay or
      // signal-type handling. X always starts at 0 and the units are fixed to the time-signal
      // defaults.
      var success = true;
      try
      {
        Guid = identifier.Guids[0];
        ConfigurationGuid = data.BinaryHeader.UuidConfig.ToString();
        AlarmStatus = identifier.Alarm;
        Delta = data.BinaryHeader.DeltaX;
        SampleRate = 1.0/Delta;
        // A zero start means the X axis is relative to the first sample, unlike the other
        // overload.
        XValues = CreateValues(data.BinaryHeader.SampleCount, 0.0, data.BinaryHeader.DeltaX);
        YValues = data.DoubleArray;
        MeasureTime = identifier.TimeStamp;
        UnitX = DefaultUnits.TimeSignalX;
        UnitY = UnitConverter.Instance.GetUnitByGuid(data.BinaryHeader.Unit);
        UnitZ = DefaultUnits.TrendX;
        OriginalTurningFrequency = data.BinaryHeader.RotationalFrequency;
      }
      catch (Exception ex)
      {
        GlobalChangeDelegator.Instance.LogException(ex, "Loading of time signal failed.", true);
        success = false;
      }

      return success;
    }

    /// <summary>
    /// X unit as given, Y unit from the header's unit id, Z as trend time, and the viewer's signal
    /// type.
    /// </summary>
    private void SetUnits(Unit unitX, Guid unitY, SignalType signalType)
    {
      UnitX = unitX;
      UnitY = UnitConverter.Instance.GetUnitByGuid(unitY);
      UnitZ = DefaultUnits.TrendX;
      SignalType = signalType;
    }
  }
}
