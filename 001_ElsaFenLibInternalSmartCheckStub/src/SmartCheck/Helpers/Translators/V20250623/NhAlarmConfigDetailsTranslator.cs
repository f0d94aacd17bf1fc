/*
 * Translates alarm configuration details between the business NhAlarmConfigDetails and the XML
 * service type AlarmConfigDetailsXmlType. Scalar fields are copied directly, while the nested
 * alarm map config and learning mode are handed to service.Translate with the target type, with
 * null kept as null in both directions. The optional LowerMainAlarm travels as a nullable double
 * on the business side and as a value plus LowerMainAlarmSpecified flag on the service side.
 * Failures anywhere, including in nested translations, are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                // The nullable LowerMainAlarm is split into two fields: null yields LowerMainAlarm
                // 0 with LowerMainAlarmSpecified false, while 2.5 yields 2.5 with the flag true,
                // so the receiver can tell an absent value from a real zero.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm.GetValueOrDefault(),
                    LowerMainAlarmSpecified = value.LowerMainAlarm.HasValue,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode)
                };

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", e);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            try
            {
                // LowerMainAlarm is restored only when LowerMainAlarmSpecified is true, so a 0
                // sent with the flag false comes back as null rather than as a zero threshold.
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
                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmConfigDetailsXmlType)}", e);
            }
        }
    }
}
