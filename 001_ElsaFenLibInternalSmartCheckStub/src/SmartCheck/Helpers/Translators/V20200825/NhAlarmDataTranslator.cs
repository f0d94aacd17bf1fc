/*
 * Converts alarm state between the business entity and the version 20200825 service type. Counters
 * and the alarm type change integer width on the way, and the characteristic value configuration
 * Guid is sent as text and parsed back. Nullable business fields are flattened to plain service
 * values. CurrentAlarmMapIndex is the one optional field carried with a Specified flag, so its
 * absence can survive a round trip.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
{
    protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
    {
        try
        {
            // Null main, pre and lower pre alarm levels become 0 and a null IsTriggerValidator
            // becomes false, with no flag beside them, so the other side cannot tell them from
            // real values. In the default unchecked context the ushort casts wrap: a count of
            // 70000 arrives as 4464, and a negative AlarmType such as -25536 arrives as 40000.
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
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmData)}", ex);
        }
    }

    /// <summary>
    /// Parsing CharacteristicValueConfig with new Guid fails on null or malformed text, and that
    /// failure, like any other here, is rethrown as CommunicationTranslatorException. CurrentValue
    /// is narrowed to single precision by Convert.ToSingle.
    /// </summary>
    protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
    {
        try
        {
            // AlarmType values above 32767 wrap to negative numbers in the short cast, for example
            // 40000 becomes -25536. CurrentAlarmMapIndex is copied only when
            // CurrentAlarmMapIndexSpecified is set, so an absent index arrives as null.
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
                MainAlarmCount = (int)value.MainAlarmCount,
                PreAlarmCount = (int)value.PreAlarmCount,
                CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? (int?)value.CurrentAlarmMapIndex : null,
                IsTriggerValidator = value.IsTriggerValidator
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", ex);
        }
    }
}
