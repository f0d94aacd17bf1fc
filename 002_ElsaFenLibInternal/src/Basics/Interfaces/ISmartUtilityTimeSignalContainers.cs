/*
 * Declares access to time signals through an info container and a file container, with Guid
 * lookups of the first time signal and of its details, and the first and last timestamps.
 */
namespace ElsaFen.LibInternal.Basics.Interfaces
{
    using System;
    using System.Collections.Generic;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

    public interface ISmartUtilityTimeSignalContainers
    {
        IMeasurementsContainer TimeSignalInfoContainer { get; }
        ISd2Container TimeSignalFileContainer { get; }
        T GetFirstTimeSignal<T>(Guid identifier) where T : class;
        List<NhMeasurementDataDetails> GetTimesignalDetails(Guid identifier);
        Tuple<DateTime, DateTime> GetFirstAndLastTimestamp();
    }
}
