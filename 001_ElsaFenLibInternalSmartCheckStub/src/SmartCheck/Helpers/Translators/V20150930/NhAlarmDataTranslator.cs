/*
 * Converts a single alarm state record between the business entity and the service type. Going
 * out, nullable business fields are flattened with GetValueOrDefault and integer counts are
 * narrowed to ushort. Coming in, the counts widen again and the configuration Guid is parsed from
 * its string. The optional alarm map index travels with a companion Specified flag, so its absence
 * survives the round trip. Any exception, including one from a bad Guid string, is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        protected override AlarmDataType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                // Null levels and a null IsTriggerValidator are sent as 0 and false, so they look
                // the same as real zero values. Only the alarm map index keeps its absence,
                // through CurrentAlarmMapIndexSpecified. The ushort casts have no range check; in
                // an unchecked context a count of -1 would be sent as 65535.
                return new AlarmDataType
                {
                    AlarmType = (ushort) value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel.GetValueOrDefault(),
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel.GetValueOrDefault(),
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort) value.MainAlarmCount,
                    PreAlarmCount = (ushort) value.PreAlarmCount,
                    CurrentAlarmMapIndex = (ushort)value.CurrentAlarmMapIndex.GetValueOrDefault(),
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel.GetValueOrDefault(),
                    IsTriggerValidator = value.IsTriggerValidator.GetValueOrDefault()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhAlarmData)), e);
            }
        }

        /// <summary>
        /// This direction reads CurrentAlarmMapIndex only when its Specified flag is set, so an
        /// absent index arrives as null.
        /// </summary>
        protected override NhAlarmData ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmDataType value)
        {
            // Because the levels arrive as plain values, a level that was null before sending
            // comes back as 0, not null. A null or malformed CharacteristicValueConfig makes new
            // Guid throw, which surfaces as CommunicationTranslatorException with the parse error
            // inside.
            try
            {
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
                    MainAlarmCount = (int) value.MainAlarmCount,
                    PreAlarmCount = (int) value.PreAlarmCount,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? (int?)value.CurrentAlarmMapIndex : null,
                    IsTriggerValidator = value.IsTriggerValidator
                };
            }
            catch (Exception e)
            {
                // Wrapping here also covers a failure in Convert.ToSingle on CurrentValue, with
                // the original exception kept as inner.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }
    }
}
