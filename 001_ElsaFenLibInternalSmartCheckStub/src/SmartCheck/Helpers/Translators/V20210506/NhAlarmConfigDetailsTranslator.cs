/*
 * Maps alarm configuration details between the business entity and the service type in both
 * directions. Plain fields are copied. The nested alarm map config and learning mode go to the
 * shared translation service only when present, so a null nested object stays null. The optional
 * lower main alarm travels as a number plus a Specified flag on the service side and as a nullable
 * double on the business side. Failures are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, SO.AlarmConfigDetailsXmlType> {
        protected override SO.AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value) {
            try {
                // LowerMainAlarm is split into a value and a Specified flag. Null becomes 0 with
                // LowerMainAlarmSpecified false, while 2.5 becomes 2.5 with the flag true.
                return new SO.AlarmConfigDetailsXmlType {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<SO.AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm == null ? 0 : value.LowerMainAlarm.Value,
                    LowerMainAlarmSpecified = value.LowerMainAlarm.HasValue,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<SO.LearningModeType>(value.LearningMode)
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmConfigDetails)}", inner);
            }
        }

        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, SO.AlarmConfigDetailsXmlType value) {
            try {
                // The Specified flag decides presence, not the number. A service value of 0 with
                // the flag false comes back as null, so null survives a round trip, while 0 with
                // the flag true stays 0.
                return new NhAlarmConfigDetails {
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
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AlarmConfigDetailsXmlType)}", inner);
            }
        }
    }
}
