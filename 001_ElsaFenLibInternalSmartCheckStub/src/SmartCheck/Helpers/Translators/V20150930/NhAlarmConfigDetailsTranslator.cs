/*
 * Translates alarm configuration details between the business entity and the service XML type.
 * Scalar alarm settings are copied as they are. The two nested objects, the alarm map
 * configuration and the learning mode, are handed to the translator service passed in. Each nested
 * object is translated only when present, so null stays null instead of reaching a nested
 * translation. Failures, including those from nested translations, are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        protected override AlarmConfigDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            try
            {
                // The generic argument names the type each nested object becomes:
                // AlarmMapConfigType and LearningModeType going out, NhAlarmMapConfig and
                // NhLearningMode coming back.
                return new AlarmConfigDetailsXmlType
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode)
                };
            }
            catch (Exception e)
            {
                // The inner exception is kept, so an error raised while translating the nested
                // alarm map or learning mode stays reachable from this one.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhAlarmConfigDetails)), e);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            try
            {
                // Mirrors the outgoing mapping; the same null checks keep an absent alarm map or
                // learning mode absent on the business side.
                return new NhAlarmConfigDetails
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(AlarmConfigDetailsXmlType)), e);
            }
        }
    }
}
