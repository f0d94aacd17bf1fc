/*
 * Translates the current alarm state of a characteristic value between the business entity and the
 * service type. Counts and the alarm type change integer width on the way across, and the
 * configuration reference travels as a GUID string. Nullable business fields are flattened to
 * defaults because most service fields have no absent state; only the alarm map index keeps its
 * absence through a Specified flag. Any conversion error is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                // Null levels are sent as 0 and a null IsTriggerValidator as false. On the way
                // back these values are assigned directly, so an original null returns as 0 or
                // false rather than null. The alarm map index alone is paired with
                // CurrentAlarmMapIndexSpecified; for example, null goes out as 0 with the flag
                // false.
                return new AlarmDataType
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel == null ? 0 : (double)value.CurrentMainAlarmLevel,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel == null ? 0 : (double)value.CurrentPreAlarmLevel,
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndex == null ? (ushort)0 : (ushort)value.CurrentAlarmMapIndex,
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex != null,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel == null ? 0 : (double)value.CurrentLowerPreAlarmLevel,
                    IsTriggerValidator = value.IsTriggerValidator == null ? false : (bool)value.IsTriggerValidator
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmData)), ex);
            }
        }

        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
        {
            try
            {
                // CurrentValue passes through Convert.ToSingle before widening to double, so it
                // keeps only single precision: 0.1 arrives as about 0.100000001490116. new Guid
                // throws on a null or malformed configuration reference, and the catch wraps that
                // error.
                return new NhAlarmData { 
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel,
                    CurrentValue = (double)Convert.ToSingle(value.CurrentValue),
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }
    }
}
