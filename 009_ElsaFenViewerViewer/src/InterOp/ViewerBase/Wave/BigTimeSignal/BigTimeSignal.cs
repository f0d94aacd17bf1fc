/*
 * Turns a measurement file into a time signal. LoadData reads the whole file through a measurement
 * data container, then copies the header's identifiers, sample spacing, sample values, unit and
 * rotational frequency into the inherited signal properties. The header's microsecond timestamp
 * becomes the measure time through TicksToDateTime, which is public and static so it can be called
 * without a loaded signal.
 */
namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.BigTimeSignal
{
    using System;
    using System.IO;
    using LibInternal.Basics.Constants;
    using LibInternal.Basics.Enumerations;
    using LibInternal.Tools.Persistence.BusinessEntities;
    using LibInternal.Tools.UnitConverter;
    using LibInternal.Tools.UnitConverter.Helpers.Definitions;
    using SignalContainers;

    public class BigTimeSignal : TimeSignal
    {
        /// <summary>
        /// Converts microseconds since the Unix epoch to a UTC DateTime: the constant added is the
        /// epoch's tick count, and the factor 10 turns microseconds into 100-nanosecond ticks.
        /// </summary>
        public static DateTime TicksToDateTime(long smartProductTicks)
        {
            // this works until 31.12.9999...
            long ticks = 621355968000000000L + (smartProductTicks * 10);



            DateTime time;
            // Values beyond DateTime's range, or sums that wrapped around below the input, fall
            // back to DateTime.MinValue instead of letting the constructor throw.
            if (ticks <= DateTime.MaxValue.Ticks && ticks >= DateTime.MinValue.Ticks && ticks >= smartProductTicks)
            {
                time = new DateTime(ticks, DateTimeKind.Utc);
            }
            else
            {
                ticks = DateTime.MinValue.Ticks;
                time = new DateTime(ticks, DateTimeKind.Utc);
            }

            // Drops the fraction of a second (10,000,000 ticks); e.g. an input of 1,500,000 µs
            // gives 15,000,000 ticks past the epoch and is cut to exactly one second past it.
            time = time.AddTicks(-(time.Ticks % 10000000));
            return time;
        }

        public void LoadData(string filename)
        {
            // A missing file is reported as ArgumentException before any stream is opened.
            if (!File.Exists(filename))
            {
                throw new ArgumentException("filename does not exist");
            }

            NhMeasurementDataContainer container = new NhMeasurementDataContainer();
            // The file is opened read-only and shared for reading, and closed as soon as the
            // container has parsed it; everything after this block works from the container in
            // memory.
            using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                container.LoadFromStream(stream);
            }
            Guid = container.BinaryHeader.UuidMeasurement.ToString();
            ConfigurationGuid = container.BinaryHeader.UuidConfig.ToString();
            AlarmStatus = AlarmStatus.NotDefined;



            Delta = container.BinaryHeader.DeltaX;
            // The sample rate is the reciprocal of the spacing, so 0.0001 gives 10,000; a spacing
            // of 0 gives double infinity rather than an exception.
            SampleRate = 1.0 / Delta;
            XValues = SignalItem.CreateValues(container.BinaryHeader.SampleCount, 0, container.BinaryHeader.DeltaX);
            YValues = container.DoubleArray;
            SpectrumGuid = "S" + Guid;

            MeasureTime = TicksToDateTime(container.BinaryHeader.TimeStampInMicroseconds);
            UnitX = DefaultUnits.TimeSignalX;
            UnitY = UnitConverter.Instance.GetUnitByGuid(container.BinaryHeader.Unit);
            UnitZ = DefaultUnits.TrendX;

            OriginalTurningFrequency = container.BinaryHeader.RotationalFrequency;
        }
    }
}
