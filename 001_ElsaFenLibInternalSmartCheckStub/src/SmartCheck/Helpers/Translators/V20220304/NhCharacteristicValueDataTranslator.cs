/*
 * Translates a single characteristic value measurement record between the business entity and the
 * service type in both directions. Scalar fields are copied, and the alarm type is converted by an
 * explicit numeric cast each way. The configuration and job references move between nullable Guids
 * and strings. The nested details object is passed to service.Translate with the details types as
 * target.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using CharacteristicValueDataDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueDataTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueData, CharacteristicValueDataType>
    {
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service,
            NhCharacteristicValueData value)
        {
            try
            {
                // CharacteristicValueConfig and JobData become null strings when their Guids are
                // null, while CurrentUuid is converted without a null check. The details object is
                // passed to service.Translate whether or not it is null.
                return new CharacteristicValueDataType
                {
                    AlarmType = (ushort) value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CharacteristicValueDataDetails =
                        service.Translate<CharacteristicValueDataDetailsXmlType>(value
                            .CharacteristicValueDataDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    JobData = value.JobDataGuid?.ToString(),
                    MeasurementTimeStamp = value.TimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueData)}", e);
            }
        }

        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueDataType value)
        {
            try
            {
                // On the way in, the optional references are null-checked before parsing, so a
                // missing CharacteristicValueConfig or JobData gives a null Guid. CurrentUuid is
                // always parsed, so a null or malformed string fails the whole record through the
                // catch below. MeasurementTimeStamp maps onto TimeStamp.
                return new NhCharacteristicValueData
                {
                    AlarmType = (short) value.AlarmType,
                    CharacteristicValueConfigGuid =
                                value.CharacteristicValueConfig == null ? (Guid?) null : new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueDataDetailsObject =
                        service.Translate<CharacteristicValueDataDetails>(value
                            .CharacteristicValueDataDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    JobDataGuid = value.JobData==null ? (Guid?) null:new Guid(value.JobData),
                    TimeStamp = value.MeasurementTimeStamp,
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataType)}", e);
            }
        }
    }
}
