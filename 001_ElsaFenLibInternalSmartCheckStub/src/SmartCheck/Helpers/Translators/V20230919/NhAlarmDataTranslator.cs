/*
 * Converts alarm state between the business NhAlarmData and the service AlarmDataType. The
 * characteristic value configuration Guid is written as a string and parsed back. Counts and the
 * alarm type are cast between signed and unsigned integer types. Nullable business fields become
 * plain values with GetValueOrDefault. Of these, only CurrentAlarmMapIndex also gets a Specified
 * flag, so it is the only one whose null survives a round trip. A failure in either direction is
 * wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                // A null alarm level or a null IsTriggerValidator is sent as 0 or false, with
                // nothing to show that it was null. On the way back it therefore arrives as that
                // value and not as null.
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

        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
        {
            try
            {
                // new Guid throws for a null or malformed CharacteristicValueConfig, and the catch
                // below wraps that exception. The alarm type is cast back to short to match the
                // ushort cast used in the other direction.
                return new NhAlarmData
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel,
                    CurrentValue = Convert.ToSingle(value.CurrentValue),
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = value.MainAlarmCount,
                    PreAlarmCount = value.PreAlarmCount,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? value.CurrentAlarmMapIndex : (ushort?)null,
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
