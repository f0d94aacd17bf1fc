/*
 * Translates alarm configuration details between the business entity NhAlarmConfigDetails and the
 * service type AlarmConfigDetailsXmlType. Flags and thresholds are copied directly. The nested
 * alarm map configuration and learning mode are handed to the translator service with the target
 * type requested. The optional lower main alarm is a nullable double on the business side, and a
 * double plus a Specified flag on the service side. Any failure, including one from a nested
 * translation, is rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails,
            AlarmConfigDetailsXmlType>
    {
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhAlarmConfigDetails value)
        {
            try
            {
                // Nested objects are translated only when present, so a null AlarmMapConfig or
                // LearningMode stays null and never reaches service.Translate.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null
                        ? null
                        : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm ?? default,
                    LowerMainAlarmSpecified = value.LowerMainAlarm.HasValue,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null
                        ? null
                        : service.Translate<LearningModeType>(value.LearningMode)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", e);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service,
            AlarmConfigDetailsXmlType value)
        {
            try
            {
                // LowerMainAlarm is read only when its Specified flag is set. For example, a
                // service value of 0 with the flag false becomes null, while 4.5 with the flag
                // true becomes 4.5. BusinessToService does the reverse: null becomes 0 with the
                // flag false.
                var res = new NhAlarmConfigDetails
                {
                    AlarmMapConfig = value.AlarmMapConfig == null
                        ? null
                        : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarmSpecified
                        ? value.LowerMainAlarm
                        : default(double?),
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null
                        ? null
                        : service.Translate<NhLearningMode>(value.LearningMode)
                };
                return res;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(AlarmConfigDetailsXmlType)}", e);
            }
        }
    }
}
