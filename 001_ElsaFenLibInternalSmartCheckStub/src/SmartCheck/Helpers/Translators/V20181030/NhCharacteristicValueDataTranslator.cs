/*
 * Converts a single characteristic value data entry, a measured value with its alarm state,
 * between the business entity and the SmartCheck service type. Scalar fields are copied, and the
 * optional configuration and job references move between nullable Guids and nullable strings. The
 * nested details object is converted by asking the IEntityTranslatorService for the details
 * translator. Both directions wrap any exception in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                return new CharacteristicValueDataType()
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid == null ? null : value.JobDataGuid.ToString(),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), ex);
            }
        }

        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                return new NhCharacteristicValueData()
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData == null ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), ex);
            }
        }
    }
}
