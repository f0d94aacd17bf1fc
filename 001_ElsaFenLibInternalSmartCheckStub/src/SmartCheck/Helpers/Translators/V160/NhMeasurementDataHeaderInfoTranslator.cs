/*
 * Translates the header of a measured data block between NhMeasurementDataHeaderInfo and the V160
 * MeasuredDataHeaderInfoType in both directions. Sizes, counts, header version, time stamp and
 * unit text are copied as they are, and the three Guids travel as strings. The compression, sample
 * and signal type enumerations are mapped through the translator service between the V160 and
 * Basics enumeration sets. Failures in either direction are rethrown as
 * CommunicationTranslatorException with the cause as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SmartCheckV160Enums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using BasicsEnums = ElsaFen.LibInternal.Basics.Enumerations;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMeasurementDataHeaderInfoTranslator : EntityMapperTranslator<NhMeasurementDataHeaderInfo, SmartCheckV160.MeasuredDataHeaderInfoType>
    {
        /// <summary>
        /// Guid.ToString gives the hyphenated 36-character form, which new Guid in
        /// ServiceToBusiness parses back to the same value.
        /// </summary>
        protected override SmartCheckV160.MeasuredDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhMeasurementDataHeaderInfo value)
        {
            try
            {
                return new SmartCheckV160.MeasuredDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<SmartCheckV160Enums.CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = value.MeasurementConfigUuid.ToString(),
                    MeasurementUuid = value.MeasurementUuid.ToString(),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<SmartCheckV160.SampleType>(value.SampleType),
                    SignalType = service.Translate<SmartCheckV160.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataHeaderInfo)}", e);
            }
        }

        /// <summary>
        /// Every Guid here is required, unlike the optional Guids in the machine translator. A null
        /// or malformed MeasurementConfigUuid, MeasurementUuid or UnitUuid string makes new Guid
        /// throw. An enumeration value the service cannot map also fails. Both cases end in the
        /// wrapped exception below.
        /// </summary>
        protected override NhMeasurementDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.MeasuredDataHeaderInfoType value)
        {
            try
            {
                return new NhMeasurementDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    Compression = service.Translate<BasicsEnums.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    MeasurementConfigUuid = new Guid(value.MeasurementConfigUuid),
                    MeasurementUuid = new Guid(value.MeasurementUuid),
                    SampleCount = value.SampleCount,
                    SampleType = service.Translate<BasicsEnums.Sample>(value.SampleType),
                    SignalType = service.Translate<BasicsEnums.SignalType>(value.SignalType),
                    TimeStamp = value.TimeStamp,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV160.MeasuredDataHeaderInfoType)}", e);
            }
        }
    }
}
