/*
 * Converts alarm configuration details between the business NhAlarmConfigDetails and the service
 * AlarmConfigDetailsXmlType. Most fields are copied directly. The nested alarm map configuration
 * and learning mode objects are passed on to service.Translate, which returns the translator for
 * their types, and a null nested object stays null. LowerMainAlarm is nullable on the business
 * side, but on the service side it is a value together with a Specified flag. Each direction
 * converts between these two forms. Any exception, including one from a nested translation, is
 * wrapped once more in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                // A null LowerMainAlarm becomes 0 with LowerMainAlarmSpecified set to false. A
                // value of 2.5 becomes 2.5 with the flag set to true. The flag is what lets the
                // reverse direction tell "no value" apart from a real 0.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig =
                        value.AlarmMapConfig != null
                            ? service.Translate<AlarmMapConfigType>(value.AlarmMapConfig)
                            : null,

                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm.GetValueOrDefault(),
                    LowerMainAlarmSpecified = value.LowerMainAlarm.HasValue,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,

                    LearningMode =
                        value.LearningMode != null
                            ? service.Translate<LearningModeType>(value.LearningMode)
                            : null
                };
            }
            catch (Exception e)
            {
                // When a nested Translate call fails, its exception becomes the inner exception
                // here, so the chain shows both the outer type and the nested type that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", e);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            try
            {
                // The null checks come before each nested Translate call, so an absent map
                // configuration or learning mode never reaches a nested translator.
                return new NhAlarmConfigDetails
                {
                    AlarmMapConfig =
                        value.AlarmMapConfig != null
                            ? service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig)
                            : null,

                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,

                    LowerMainAlarm =
                        value.LowerMainAlarmSpecified
                            ? value.LowerMainAlarm
                            : (double?)null,

                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,

                    LearningMode =
                        value.LearningMode != null
                            ? service.Translate<NhLearningMode>(value.LearningMode)
                            : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmConfigDetailsXmlType)}", e);
            }
        }
    }
}
