namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
    using ElsaFen.LibInternal.Tools.Persistence.Helpers;

    /// <summary>
    /// Represents a time signal for the smart utility
    /// </summary>
    public interface ISmartUtilityTimeSignal : ITimeSignal, ISignalItem, IBaseData
    {
        /// <summary>
        /// Guid for specturm for identification
        /// </summary>
        String SpectrumGuid { get; set; }

        /// <summary>
        /// The original signal
        /// </summary>
        NhMeasurementData OriginalSignal { get; }

        /// <summary>
        /// Loads the signal
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="containers"></param>
        bool Load(TimesignalsFromTrend identifier, ISmartUtilityTimeSignalContainers containers);

        /// <summary>
        /// Loads the signal
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool Load(TimesignalsFromTrend identifier, NhMeasurementDataContainer data);
    }
}
