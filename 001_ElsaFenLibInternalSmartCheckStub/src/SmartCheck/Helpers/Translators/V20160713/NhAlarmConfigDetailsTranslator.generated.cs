/*
 * Converts alarm configuration details between the business entity and the V20160713 XML service
 * type in both directions. Scalar thresholds and flags are copied as they are. The alarm map
 * configuration and the learning mode are nested objects that go to the translator service for
 * their own conversion, and only when present. The optional lower main alarm travels as a value
 * plus a Specified flag on the service side. Any exception inside either direction is rethrown as
 * a CommunicationTranslatorException wrapping the original.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// A translator for objects of type <see cref="NhAlarmConfigDetails"/>.
    /// </summary>
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        /// <inheritdoc/>
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm ?? 0.0D,
                    LowerMainAlarmSpecified = value.LowerMainAlarm != null,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            try
            {
                return new NhAlarmConfigDetails()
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
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmConfigDetailsXmlType)}", ex);
            }
        }
    }
}
