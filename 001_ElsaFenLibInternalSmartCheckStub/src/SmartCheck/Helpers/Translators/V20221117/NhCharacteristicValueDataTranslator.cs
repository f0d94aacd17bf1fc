/*
 * Converts a characteristic value data record between NhCharacteristicValueData and
 * CharacteristicValueDataType. Identifiers become strings on the way out and are parsed back with
 * new Guid on the way in; the optional config and job references stay null when absent. The alarm
 * type is cast to ushort outbound and short inbound, the details object goes through
 * service.Translate, and the time stamp changes name between TimeStamp and MeasurementTimeStamp.
 * Any failure, including a nested one, becomes a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{


    /// <summary>
    /// Translator for NhCharacteristicValueData
    /// </summary>
    public class NhCharacteristicValueDataTranslator :
        EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                // In an unchecked context the (ushort) cast keeps the low 16 bits, so an AlarmType
                // of -1 goes out as 65535 and the (short) cast on the way in turns 65535 back into
                // -1. The ?. operators turn a missing config or job Guid into a null string
                // instead of throwing.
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
                // Failures from the details translation or from any member read are all reported
                // under the business type's name, with the original exception as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueData)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                // Optional references are tested for null before parsing, so a missing config or
                // job reference becomes a null Guid? rather than an exception. CurrentUuid is
                // parsed without that test, so a null or malformed value throws and is wrapped
                // below.
                return new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = (value.CharacteristicValueConfig == null) ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = (value.JobData == null) ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                // The message names CharacteristicValueDataType, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataType)), ex);
            }
        }
    }
}
