/*
 * Converts a stored characteristic value record between the business entity and the service type,
 * field by field. Guids become strings going out and are parsed back coming in. The alarm type is
 * cast between the two integer types. The nested details object is handed to the translator
 * service for its own conversion. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException naming the input type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                // The two optional ids use ?., so a missing Guid becomes a null string, while
                // CurrentUuid is converted without it. The business TimeStamp fills
                // MeasurementTimeStamp.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), ex);
            }
        }

        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                // Optional ids are parsed only when their string is non-null and are otherwise set
                // to a null Guid?. CurrentUuid has no such check, so a null or malformed value
                // throws, and the whole translation fails through the catch below.
                return new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : (Guid?)null,
                    CharacteristicValueDataDetailsObject = service.Translate<NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData != null ? new Guid(value.JobData) : (Guid?)null,
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), ex);
            }
        }
    }
}
