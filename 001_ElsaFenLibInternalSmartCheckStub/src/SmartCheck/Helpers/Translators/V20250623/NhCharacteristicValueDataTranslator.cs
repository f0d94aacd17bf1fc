/*
 * Translates a characteristic value data record between the business NhCharacteristicValueData and
 * the service CharacteristicValueDataType. Guids become strings and back, the alarm type is cast
 * between signed and unsigned 16-bit, TimeStamp is carried as MeasurementTimeStamp, and the
 * details object is handed to the translator service. Any failure, such as a bad Guid string or a
 * failed details translation, is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                return new CharacteristicValueDataType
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), e);
            }
        }

        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                return new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData == null ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), e);
            }
        }
    }
}
