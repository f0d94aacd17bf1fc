/*
 * Groups two containers that share a directory: "Signals.sd2" holds the signal data and
 * "Signals.s2c" holds the per-signal details. The constructor only combines the paths and creates
 * both containers. Each Guid lookup is passed straight to one of the two containers.
 * GetFirstAndLastTimestamp scans the footer elements of the sd2 container to find the time span it
 * covers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    public class SmartUtilityTimeSignalContainers : ISmartUtilityTimeSignalContainers
    {
        public SmartUtilityTimeSignalContainers(string path)
        {
            TimeSignalFileContainer = new Sd2Container(Path.Combine(path, "Signals.sd2"));
            TimeSignalInfoContainer = new NhMeasurementsContainer(Path.Combine(path, "Signals.s2c"));
        }

        [CLSCompliant(false)]
        public IMeasurementsContainer TimeSignalInfoContainer { get; private set; }

        [CLSCompliant(false)]
        public ISd2Container TimeSignalFileContainer { get; private set; }

        public T GetFirstTimeSignal<T>(Guid identifier)
            where T : class
        {
            return TimeSignalFileContainer.GetFirstTimeSignal<T>(identifier);
        }

        public List<NhMeasurementDataDetails> GetTimesignalDetails(Guid identifier)
        {
            return TimeSignalInfoContainer.GetNhData(identifier);
        }

        public Tuple<DateTime, DateTime> GetFirstAndLastTimestamp()
        {
            // Starting min at MaxValue and max at MinValue means an empty footer list leaves min
            // greater than max, so the method returns null. With stamps 10:00 and 09:00 the result
            // is (09:00, 10:00). A single element gives a tuple whose two values are equal.
            DateTime minDateTime = DateTime.MaxValue;
            DateTime maxDateTime = DateTime.MinValue;
            foreach (Sd2HeaderElement element in TimeSignalFileContainer.GetAllFooterElements())
            {
                if (element.TimeStamp < minDateTime)
                {
                    minDateTime = element.TimeStamp;
                }

                if (element.TimeStamp > maxDateTime)
                {
                    maxDateTime = element.TimeStamp;
                }
            }

            return minDateTime <= maxDateTime ? new Tuple<DateTime, DateTime>(minDateTime, maxDateTime) : null;
        }
    }
}
