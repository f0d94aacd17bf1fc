/*
 * Translates one stored characteristic value reading: its alarm type, owning configuration, job
 * data reference, timestamp, value and nested details. The details object is passed to the
 * IEntityTranslatorService, so it goes through its own mapping. Guids are formatted as strings on
 * the way out and parsed back on the way in, and a null string maps to a null Guid? for the two
 * optional references. Errors from any step, nested ones included, come out as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        /// Business to Service
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                // AlarmType is cast to UInt16 for the service. In the default unchecked context a
                // negative number keeps its low 16 bits, so -1 is sent as 65535. The business
                // TimeStamp is sent as MeasurementTimeStamp.
                var tRet = new CharacteristicValueDataType
                {
                    AlarmType = (UInt16)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), e);
            }
        }

        /// Service to Business
        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                // The reverse cast to short leaves 0 to 32767 unchanged and wraps larger values,
                // so 65535 becomes -1. A round trip therefore keeps the same 16 bits.
                var tRet = new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = (value.CharacteristicValueConfig == null) ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = (value.JobData == null) ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), e);
            }
        }
    }
}
