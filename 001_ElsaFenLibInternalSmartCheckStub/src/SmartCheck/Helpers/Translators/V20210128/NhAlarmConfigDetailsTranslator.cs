/*
 * Converts alarm configuration details between the business entity and the service type in both
 * directions, copying the scalar settings directly and handing the two nested objects to the
 * shared translation service. The nullable LowerMainAlarm travels as a value plus a Specified
 * flag, so a missing value stays missing after a round trip. Any failure inside either conversion
 * is rethrown as a CommunicationTranslatorException that keeps the original as its inner
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using System;

    /// <summary>
    /// The nhAlarmConfigDetails translator.
    /// </summary>
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        /// <summary>
        /// Converts business alarm configuration details to service format.
        /// </summary>
        protected override AlarmConfigDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhAlarmConfigDetails value)
        {
            // Everything, including the nested translations, is inside the try, so the caller sees
            // only one exception type. If value itself is null, the first property access throws
            // and is wrapped the same way.
            try
            {
                // AlarmMapConfig and LearningMode are translated only when present, so a null
                // stays null and the service is never asked to translate it. A null LowerMainAlarm
                // goes out as 0 with LowerMainAlarmSpecified false, while 2.5 goes out as 2.5 with
                // the flag true.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm ?? default(double),
                    LowerMainAlarmSpecified = value.LowerMainAlarm != null,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhAlarmConfigDetails)}",
                    ex);
            }
        }

        /// <summary>
        /// Converts service alarm configuration details to business format.
        /// </summary>
        protected override NhAlarmConfigDetails ServiceToBusiness(
            IEntityTranslatorService service,
            AlarmConfigDetailsXmlType value)
        {
            try
            {
                // LowerMainAlarm is rebuilt from the flag. A 0 with false becomes null, and a 0
                // with true stays 0, which keeps a real zero threshold apart from a missing one.
                NhAlarmConfigDetails businessEntity = new NhAlarmConfigDetails
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarmSpecified ? new double?(value.LowerMainAlarm) : null,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode)
                };

                return businessEntity;
            }
            catch (Exception ex)
            {
                // The message names the service type, so this failure can be told apart from one
                // in the other direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(AlarmConfigDetailsXmlType)}",
                    ex);
            }
        }
    }
}
