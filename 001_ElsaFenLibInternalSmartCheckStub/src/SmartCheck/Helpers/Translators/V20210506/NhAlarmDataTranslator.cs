/*
 * Converts alarm state data between the business entity and the service type. On the way out,
 * nullable business values are flattened: alarm levels default to 0, IsTriggerValidator defaults
 * to false, and only the alarm map index keeps its absence through a Specified flag. Counters and
 * the alarm type are narrowed to ushort and widened back on the way in. The config Guid travels as
 * a string. Any failure is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, SO.AlarmDataType> {
        protected override SO.AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value) {
            try {
                // The ushort casts wrap instead of failing in the default unchecked context. An
                // AlarmType or count of -1 is sent as 65535, and 70000 is sent as 4464. A null
                // alarm level is sent as 0 with no flag, so it returns as 0 rather than null.
                return new SO.AlarmDataType {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = (value.CurrentMainAlarmLevel == null ? 0 : value.CurrentMainAlarmLevel.Value),
                    CurrentPreAlarmLevel = (value.CurrentPreAlarmLevel == null ? 0 : value.CurrentPreAlarmLevel.Value),
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,
                    CurrentAlarmMapIndex = (value.CurrentAlarmMapIndex == null ? ushort.MinValue : (ushort)value.CurrentAlarmMapIndex.Value),
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel == null ? 0 : value.CurrentLowerPreAlarmLevel.Value,
                    IsTriggerValidator = value.IsTriggerValidator == null ? false : value.IsTriggerValidator.Value
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmData)}", inner);
            }
        }

        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, SO.AlarmDataType value) {
            try {
                // CurrentAlarmMapIndex becomes null whenever its Specified flag is false, whatever
                // number it carries. The level fields are taken as they arrive. new Guid throws on
                // a missing or malformed CharacteristicValueConfig string, and the catch wraps
                // that exception.
                return new NhAlarmData {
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
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AlarmDataType)}", inner);
            }
        }
    }
}
