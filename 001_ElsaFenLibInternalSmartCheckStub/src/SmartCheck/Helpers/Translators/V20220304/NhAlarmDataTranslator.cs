/*
 * Maps alarm state between the business entity NhAlarmData and the service type AlarmDataType in
 * both directions, and wraps any failure in a CommunicationTranslatorException that keeps the
 * original exception as its inner exception. Business nullables are flattened on the way out:
 * alarm levels and IsTriggerValidator fall back to 0 or false. CurrentAlarmMapIndex instead
 * travels with a Specified flag, so its absence survives the round trip.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        /// <summary>
        /// Type, counts and map index are cast to ushort. In the default unchecked context a value
        /// outside 0 to 65535 wraps instead of throwing, so a count of 65537 is sent as 1 and -1 is
        /// sent as 65535.
        /// </summary>
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value)
        {
            try
            {
                // A null CurrentAlarmMapIndex is sent as index 0 with
                // CurrentAlarmMapIndexSpecified false. A receiver must read the flag, because
                // index 0 with the flag true is a real index.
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
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel ?? default(double),
                    IsTriggerValidator = value.IsTriggerValidator ?? default(bool)
                };
            }
            catch (Exception ex)
            {
                // typeof names the business type here and the service type in ServiceToBusiness,
                // so the message shows which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmData)}", ex);
            }
        }
        /// <summary>
        /// Casts the counts back to int and the alarm type to short, and narrows CurrentValue to
        /// single precision through Convert.ToSingle. A level that was null before
        /// BusinessToService was sent as 0 and comes back as 0, not null.
        /// </summary>
        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value)
        {
            try
            {
                // CharacteristicValueConfig must be a valid Guid string; null or malformed text
                // throws and is reported as a translation failure. CurrentAlarmMapIndex is null
                // when its Specified flag is false.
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
}
