/*
 * Converts a whole measurement between business and service form. This is the outermost level: it
 * carries the raw binary data, the measurement, job and config ids, the timestamp, the alarm flag
 * and the details object. The details are handed to the entity translator service, which leads
 * into the nested signal conversions. The business side keeps the binary data inside its own
 * wrapper entity, while the service side holds it directly. Each direction wraps any exception in
 * a CommunicationTranslatorException that names the type it received.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataType"/> and <see cref="NhMeasurementData"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataTranslator : EntityMapperTranslator<NhMeasurementData, MeasurementDataType>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementData,MeasurementDataType>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataType BusinessToService(IEntityTranslatorService service, NhMeasurementData value)
        {
            try
            {
                // The binary data is taken out of its wrapper, so the wrapper's own id is not
                // sent. The business TimeStamp is written to MeasurementTimeStamp. JobDataGuid and
                // MeasurementConfigGuid are written with ToString.
                return new MeasurementDataType
                {
                    BinaryData = value.BinaryData.BinaryData,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid.ToString(),
                    MeasurementDataDetails = service.Translate<MeasurementDataDetailsXmlType>(value.MeasurementDataDetailsObject),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };
            }
            catch (Exception e)
            {
                // A null value, or a null BinaryData wrapper, throws when its member is read and
                // is wrapped here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementData)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementData ServiceToBusiness(IEntityTranslatorService service, MeasurementDataType value)
        {
            try
            {
                // A new NhBinaryData wrapper is created with a freshly generated id. Translating
                // the same service object twice therefore gives two different wrapper ids.
                // CurrentUuid must be a valid Guid string. JobData and MeasurementConfig become
                // null ids when they are null or empty, and any other value must parse as a Guid.
                var result = new NhMeasurementData
                {
                    BinaryData = new NhBinaryData
                    {
                        CurrentUuid = Guid.NewGuid(),
                        BinaryData = value.BinaryData
                    },
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = string.IsNullOrEmpty(value.JobData) ? (Guid?)null : new Guid(value.JobData),
                    MeasurementConfigGuid = string.IsNullOrEmpty(value.MeasurementConfig) ? (Guid?)null : new Guid(value.MeasurementConfig),
                    MeasurementDataDetailsObject = service.Translate<NhMeasurementDataDetails>(value.MeasurementDataDetails),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange
                };

                // The result is complete here, because the details have already been translated
                // inside the initializer.
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataType)}", e);
            }
        }

        #endregion
    }
}
