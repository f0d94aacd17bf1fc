/*
 * Converts alarm configuration details between the business entity and the service type. Scalar
 * alarm settings are copied directly, and the nested alarm map and learning mode objects are
 * handed to the shared translator service. Nested objects are translated only when present, so a
 * null stays null in either direction. The optional lower main alarm is a nullable double on the
 * business side and a value plus Specified flag on the service side. Errors from any step,
 * including nested translations, are rethrown wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                // A null LowerMainAlarm becomes 0 with LowerMainAlarmSpecified false, while a set
                // value such as 4.5 is copied with the flag true. The flag, not the number, tells
                // a real zero from an absent value.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm == null ? 0 : (double)value.LowerMainAlarm,
                    LowerMainAlarmSpecified = value.LowerMainAlarm != null,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmConfigDetails)), ex);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            try
            {
                // This reverses the Specified pairing: when the flag is false the stored
                // LowerMainAlarm is ignored and null is kept, so 0 with the flag off round-trips
                // back to null.
                return new NhAlarmConfigDetails
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarmSpecified ? value.LowerMainAlarm : (double?)null,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmConfigDetailsXmlType)), ex);
            }
        }
    }
}
