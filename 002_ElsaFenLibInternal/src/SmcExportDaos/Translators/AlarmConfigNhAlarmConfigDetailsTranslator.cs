/*
 * Converts an alarm configuration between the business AlarmConfig and the NhAlarmConfigDetails
 * entity in both directions. The learning mode and the optional alarm map are handed to further
 * translations through the supplied IEntityTranslatorService. Upper alarm values travel as the
 * entity's Standard fields and come back the same way. Each direction turns any failure into an
 * ArgumentException with a fixed message, so callers see neither the original exception type nor
 * its stack trace.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once ArrangeTypeModifiers
    // ReSharper disable once UnusedMember.Global
    public class AlarmConfigNhAlarmConfigDetailsTranslator : EntityMapperTranslator<AlarmConfig, NhAlarmConfigDetails>
    {
        protected override NhAlarmConfigDetails BusinessToService(IEntityTranslatorService service, AlarmConfig value)
        {
            try
            {
                // UseLearningMode is true only for Average and StandardDeviation, so any other
                // learning_mode_type, such as Disabled, gives false.
                var result = new NhAlarmConfigDetails
                {
                    AlarmThresholdOverruns = (byte)value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LearningMode = service.Translate<NhLearningMode>(value),
                    UseLearningMode = ((value.learning_mode_type == AlarmConfig.LearningModeType.Average) ||
                                       (value.learning_mode_type == AlarmConfig.LearningModeType.StandardDeviation)),
                    LowerMainAlarm = value.LowerMainAlarm,
                    LowerPreAlarm = value.LowerPreAlarm,
                    StandardMainAlarm = value.UpperMainAlarm,
                    StandardPreAlarm = value.UpperPreAlarm
                };

                // The map is optional; without one, AlarmMapConfig stays unset on the result.
                if (value.AlarmMap != null)
                {
                    result.AlarmMapConfig = service.Translate<NhAlarmMapConfig>(value.AlarmMap);
                }

                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmConfig");
            }
        }

        protected override AlarmConfig ServiceToBusiness(IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                // These defaults describe a configuration without learning, and they survive only
                // when UseLearningMode is false.
                var result = new AlarmConfig { learning_mode_type = AlarmConfig.LearningModeType.Disabled, LearningModeNumberOfValues = 0};
                
                if (value.UseLearningMode)
                {
                    // The whole result is replaced by the object translated from the learning
                    // mode, which is why the threshold fields are copied only afterwards; copying
                    // them earlier would lose them. A null LearningMode or Item here ends in the
                    // ArgumentException below.
                    result = service.Translate<AlarmConfig>(value.LearningMode);

                    // If Item is of neither type, learning_mode_type keeps whatever the translated
                    // object carries.
                    if (typeof(NhAverages) == value.LearningMode.Item.GetType())
                    {
                        result.learning_mode_type = AlarmConfig.LearningModeType.Average;
                    }
                    else if (typeof(NhStandardDeviation) == value.LearningMode.Item.GetType())
                    {
                        result.learning_mode_type = AlarmConfig.LearningModeType.StandardDeviation;
                    }

                    // The count from the entity replaces whatever the translated object carried.
                    result.LearningModeNumberOfValues = (uint) value.LearningMode.TotalNumberOfRequiredValues;
                }
                
                result.AlarmThresholdOverruns = value.AlarmThresholdOverruns;
                result.AutomaticAlarmReset = value.AutomaticAlarmReset;
                // A missing lower main alarm becomes NaN instead of failing the translation.
                result.LowerMainAlarm = value.LowerMainAlarm ?? double.NaN;
                result.LowerPreAlarm = value.LowerPreAlarm;
                result.UpperMainAlarm = value.StandardMainAlarm;
                result.UpperPreAlarm = value.StandardPreAlarm;
                
                if (value.AlarmMapConfig != null)
                {
                    result.AlarmMap = service.Translate<AlarmMapConfig>(value.AlarmMapConfig);
                }

                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhAlarmConfigDetails");
            }
        }
    }
}
