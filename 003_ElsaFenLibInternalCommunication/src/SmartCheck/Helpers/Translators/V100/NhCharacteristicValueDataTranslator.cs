using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator calss. Translate business object CharacteristicValueDataType and service object NhCharacteristicValueData.
    /// </summary>
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {
        /// <summary>
        /// Entity translation from a business objet.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            // AlarmType is cast to ushort; a negative business value wraps around, so -1 becomes
            // 65535. The config and job references are optional and become null strings. The
            // details object is always passed to the translator service.
            try
            {
                //V1.2 = LA V1.6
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
            catch (Exception e)
            {
                // Failures, including those from the nested details translation, are rethrown as a
                // translation exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueData)}", e);
            }
        }

        /// <summary>
        /// Entity translation from a service object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            // The cast back to short reverses the ushort wrap, so 65535 becomes -1 again and a
            // round trip keeps the original value. The config and job ids are parsed only when
            // present, but CurrentUuid is required and throws on null or malformed input.
            try
            {
                return new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData == null ? (Guid?)null : new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value,
                };
            }
            catch (Exception e)
            {
                // The exception is reported under the message type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataType)}", e);
            }
        }
    }
}
