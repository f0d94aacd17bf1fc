using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using JetBrains.Annotations;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    /// <summary>
    /// Translates timesignal measurement data entities
    /// </summary>
    public class TimesignalNhMeasurementDataTranslator : EntityMapperTranslator<
        TimeSignal, NhMeasurementData>
    {
        #region Methods

        /// <summary>
        /// This function translates the given TimeSignal instance to
        /// NhMeasurementData (Translated to Business entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The TimeSignal instance that is to be converted.
        /// </param>
        /// <returns>
        /// An NhMeasurementData instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override NhMeasurementData BusinessToService([NotNull]
        IEntityTranslatorService service, [NotNull]
        TimeSignal value)
        {
            // Any exception from the byte-buffer conversions, including a null source buffer, is
            // replaced by an ArgumentException naming only the source type, so the original
            // exception and its stack trace are lost.
            try
            {
                // Each device byte buffer becomes a Guid, and the raw binary payload is wrapped in
                // a new NhBinaryData rather than kept as a bare array.
                return new NhMeasurementData
                {
                    BinaryData = new NhBinaryData { BinaryData = value.BinaryData },
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.TimesignalUuid),
                    JobDataGuid = DataContainerHelper.GetGuidFromBuffer(value.JobDataUuid),
                    MeasurementConfigGuid = DataContainerHelper.GetGuidFromBuffer(value.MeasurementConfigCurrentUuid)
                };
            }
            catch (Exception)
            {
                // Callers can rely on this one message format per source type; the caught
                // exception is not attached as an inner exception.
                throw new ArgumentException("Cannot translate: TimeSignal");
            }
        }

        /// <summary>
        /// This function translates the given NhMeasurementData instance to
        /// TimeSignal (Translated to Service entity).
        /// </summary>
        /// <param name="service">
        /// The IEntityTranslatorService instance
        /// </param>
        /// <param name="value">
        /// The NhMeasurementData instance that is to be converted.
        /// </param>
        /// <returns>
        /// A TimeSignal instance.
        /// </returns>
        [NotNull]
        [ContractAnnotation("value: null => null")]
        protected override TimeSignal ServiceToBusiness([NotNull]
        IEntityTranslatorService service, [NotNull]
        NhMeasurementData value)
        {
            // value.BinaryData is dereferenced without a check, so a measurement with no binary
            // data object ends up as the translation error below.
            try
            {
                // A null JobDataGuid or MeasurementConfigGuid becomes Guid.Empty through
                // GetValueOrDefault and is written out as that buffer, so absent and empty
                // identifiers cannot be told apart after the round trip.
                return new TimeSignal
                {
                    BinaryData = value.BinaryData.BinaryData,
                    JobDataUuid = DataContainerHelper.SetGuidForBuffer(value.JobDataGuid.GetValueOrDefault()),
                    TimesignalUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid),
                    MeasurementConfigCurrentUuid = DataContainerHelper.SetGuidForBuffer(value.MeasurementConfigGuid.GetValueOrDefault())
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhMeasurementData");
            }
        }

        #endregion
    }
}
