/*
 * Translates one stored characteristic value reading between business and service form. The
 * reading carries an alarm type, a value, a timestamp and references to its configuration, its job
 * data and its current identifier. Identifiers are converted between Guid and string, the alarm
 * type is cast between the two sides' numeric types, and the nested details object is converted
 * through the translator service. Any failure is rethrown as a CommunicationTranslatorException
 * that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                // The optional references use ?.ToString(), so a missing configuration or job Guid
                // becomes a null string. CurrentUuid is converted without the null-conditional
                // operator. The details object is passed to the service with no null check here.
                return new CharacteristicValueDataType()
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueData)}", ex);
            }
        }

        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                // A null string for an optional reference becomes a null Guid. CurrentUuid has no
                // such guard, so a null or malformed CurrentUuid makes the Guid constructor throw,
                // and the whole translation fails with the wrapped exception. AlarmType is cast to
                // short to match the business field.
                return new NhCharacteristicValueData()
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData == null ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataType)}", ex);
            }
        }
    }
}
