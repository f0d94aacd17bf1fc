/*
 * Converts alarm configuration details between the business entity and the version 20200825
 * service type, copying thresholds and flags field by field. The two nested objects,
 * AlarmMapConfig and LearningMode, are converted by calling back into the translator service with
 * the matching target type. A null nested object stays null instead of being passed to the
 * service. An exception from any field, including one raised inside a nested translation, is
 * wrapped in CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
{
    protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value)
    {
        try
        {
            // The nullable LowerMainAlarm is split into a value and a Specified flag: null is sent
            // as 0 with LowerMainAlarmSpecified false, so a receiver must check the flag rather
            // than the number. The other thresholds are copied as they are, with no flag beside
            // them.
            return new AlarmConfigDetailsXmlType
            {
                AlarmMapConfig = (value.AlarmMapConfig == null) ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                AutomaticAlarmReset = value.AutomaticAlarmReset,
                LowerPreAlarm = value.LowerPreAlarm,
                LowerMainAlarm = value.LowerMainAlarm.GetValueOrDefault(),
                LowerMainAlarmSpecified = value.LowerMainAlarm.HasValue,
                StandardMainAlarm = value.StandardMainAlarm,
                StandardPreAlarm = value.StandardPreAlarm,
                UseLearningMode = value.UseLearningMode,
                LearningMode = ((value.LearningMode == null) ? null : service.Translate<LearningModeType>(value.LearningMode))
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", ex);
        }
    }

    protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
    {
        try
        {
            // The flag is read first: when LowerMainAlarmSpecified is false the result is null
            // whatever LowerMainAlarm holds. A null therefore survives the round trip, while a
            // real 0 stays 0.
            return new NhAlarmConfigDetails
            {
                AlarmMapConfig = ((value.AlarmMapConfig == null) ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig)),
                AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                AutomaticAlarmReset = value.AutomaticAlarmReset,
                LowerPreAlarm = value.LowerPreAlarm,
                LowerMainAlarm = (value.LowerMainAlarmSpecified ? new double?(value.LowerMainAlarm) : default(double?)),
                StandardMainAlarm = value.StandardMainAlarm,
                StandardPreAlarm = value.StandardPreAlarm,
                UseLearningMode = value.UseLearningMode,
                LearningMode = ((value.LearningMode == null) ? null : service.Translate<NhLearningMode>(value.LearningMode))
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmConfigDetailsXmlType)}", ex);
        }
    }
}
