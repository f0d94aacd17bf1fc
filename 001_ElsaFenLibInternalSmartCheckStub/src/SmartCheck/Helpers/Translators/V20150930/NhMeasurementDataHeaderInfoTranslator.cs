/*
 * Converts the header of a measurement signal between business and service form. The version,
 * sizes, counts, timestamp and unit text are copied directly. The three enumerations (compression,
 * sample type and signal type) are converted through the entity translator service instead of
 * being cast, because the business and service sides each use their own enum types. The three ids
 * are written as strings and parsed back as Guids. Any failure is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasuredDataHeaderInfoType"/> and <see cref="NhMeasurementDataHeaderInfo"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataHeaderInfo, MeasuredDataHeaderInfoType>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                // The enum members go through service.Translate, so this method does not depend on
                // the numeric values of either enum. The ids are written in Guid's hyphenated
                // string form.
                return new MeasuredDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                    MeasurementUuid = value.MeasurementUuid.ToString(),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<SampleType>(value.SampleType),
                    SignalType = service.Translate<SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // The catch also covers failures from the three enum translations, not only from
                // this method's own assignments.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, MeasuredDataHeaderInfoType value)
        {
            try
            {
                // The Guid constructor throws if MeasurementConfigUuid, MeasurementUuid or
                // UnitUuid is null or malformed. The enum targets are the business enumerations
                // from Basics.Enumerations, which is where they differ from the service enums used
                // in BusinessToService.
                return new NhMeasurementDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                    MeasurementUuid = new Guid(value.MeasurementUuid),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<Basics.Enumerations.Sample>(value.SampleType),
                    SignalType = service.Translate<Basics.Enumerations.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasuredDataHeaderInfoType)}", e);
            }
        }

        #endregion
    }
}
