/*
 * Converts an alarm data record between the business entity and the V20160713 service type.
 * Numeric fields change type on the way: they are cast to ushort going out, and come back in as
 * short or through Convert.ToSingle. Nullable levels are flattened to 0.0 for the service, and the
 * characteristic value configuration identifier travels as a string that is parsed back into a
 * Guid. Only the alarm map index keeps its absence through a Specified flag. Failures in either
 * direction are rethrown as CommunicationTranslatorException with the cause attached.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// A translator for objects of type <see cref="NhAlarmData"/>.
    /// </summary>
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        /// <inheritdoc/>
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                return new AlarmDataType
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel ?? 0.0D,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel ?? 0.0D,
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,
                    CurrentAlarmMapIndex = (ushort)(value.CurrentAlarmMapIndex ?? 0),
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex != null,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel ?? 0.0D,
                    IsTriggerValidator = value.IsTriggerValidator ?? false
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmData)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
        {
            try
            {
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", ex);
            }
        }
    }
}
