/*
 * Translates one alarm state between the business NhAlarmData and the service AlarmDataType. Going
 * out, the counts, the map index and the alarm type are cast to ushort, the configuration Guid
 * becomes a string, and optional values are flattened with GetValueOrDefault, with only
 * CurrentAlarmMapIndex also carrying a Specified flag. Coming back, the string is parsed into a
 * Guid and the flagged index is restored as nullable. Any exception in either direction is wrapped
 * in CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                // Apart from CurrentAlarmMapIndex, nullable business values lose their null here:
                // a missing CurrentMainAlarmLevel, CurrentPreAlarmLevel or
                // CurrentLowerPreAlarmLevel is sent as 0 and a missing IsTriggerValidator as
                // false, and they come back that way. The ushort casts expect AlarmType,
                // MainAlarmCount, PreAlarmCount and CurrentAlarmMapIndex to lie between 0 and
                // 65535.
                return new AlarmDataType
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel.GetValueOrDefault(),
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel.GetValueOrDefault(),
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,
                    CurrentAlarmMapIndex = (ushort)value.CurrentAlarmMapIndex.GetValueOrDefault(),
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel.GetValueOrDefault(),
                    IsTriggerValidator = value.IsTriggerValidator.GetValueOrDefault()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmData)}", e);
            }
        }

        /// <summary>
        /// AlarmType is cast to short and the counts widened to int, while CurrentValue goes
        /// through Convert.ToSingle, so it ends up single precision on the business side.
        /// </summary>
        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
        {
            try
            {
                // CurrentAlarmMapIndex is read only when CurrentAlarmMapIndexSpecified is set, so
                // an absent index comes back as null. A malformed CharacteristicValueConfig string
                // throws during Guid parsing and is wrapped as a translation error.
                return new NhAlarmData
                {
                    AlarmType = (short) value.AlarmType,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel,
                    CurrentValue = Convert.ToSingle(value.CurrentValue),
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (int)value.MainAlarmCount,
                    PreAlarmCount = (int)value.PreAlarmCount,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? (int?)value.CurrentAlarmMapIndex : null,
                    IsTriggerValidator = value.IsTriggerValidator
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", e);
            }
        }
    }
}
