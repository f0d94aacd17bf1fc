/*
 * Converts alarm state between NhAlarmData and AlarmDataType, narrowing numeric fields with casts
 * on the way out and turning the configuration Guid into a string and back. Nullable levels and
 * the trigger-validator flag are sent as their default when null. CurrentAlarmMapIndex is the only
 * field that also carries a Specified flag, so only its absence is preserved. Both directions wrap
 * any failure in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using System;

    /// <summary>
    /// The nhAlarmData translator.
    /// </summary>
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        /// <summary>
        /// Converts business alarm data to service format.
        /// </summary>
        protected override AlarmDataType BusinessToService(
            IEntityTranslatorService service,
            NhAlarmData value)
        {
            try
            {
                // A null CurrentMainAlarmLevel, CurrentPreAlarmLevel or CurrentLowerPreAlarmLevel
                // is sent as 0, and a null IsTriggerValidator is sent as false, with no flag
                // telling the receiver the value was missing. A null CurrentAlarmMapIndex goes out
                // as 0 with CurrentAlarmMapIndexSpecified false, while an index of 3 goes out as 3
                // with the flag true. AlarmType and both alarm counts are cast to ushort.
                return new AlarmDataType
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel ?? default(double),
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel ?? default(double),
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,

                    CurrentAlarmMapIndex = (ushort)(value.CurrentAlarmMapIndex ?? default(int)),
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex != null,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel ?? default(double),
                    IsTriggerValidator = value.IsTriggerValidator ?? default(bool),
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original cause, for example a failing cast or a
                // null value.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhAlarmData)}",
                    ex);
            }
        }

        /// <summary>
        /// Converts service alarm data to business format.
        /// </summary>
        protected override NhAlarmData ServiceToBusiness(
            IEntityTranslatorService service,
            AlarmDataType value)
        {
            try
            {
                // CharacteristicValueConfig must hold a Guid string; a malformed or null string
                // makes the Guid constructor throw, and the catch wraps that error. AlarmType is
                // cast to short and CurrentValue is converted with Convert.ToSingle. The map index
                // becomes null only when its Specified flag is false.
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
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? new int?(value.CurrentAlarmMapIndex) : null,
                    IsTriggerValidator = value.IsTriggerValidator
                };
            }
            catch (Exception ex)
            {
                // Wrapping keeps the parse or conversion error as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(AlarmDataType)}",
                    ex);
            }
        }
    }
}
