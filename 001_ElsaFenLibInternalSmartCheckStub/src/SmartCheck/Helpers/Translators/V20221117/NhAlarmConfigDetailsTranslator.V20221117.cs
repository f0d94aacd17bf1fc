/*
 * Copies alarm configuration details between the business NhAlarmConfigDetails and the service
 * AlarmConfigDetailsXmlType. Scalar settings are copied field by field. The nested alarm map
 * configuration and learning mode are handed to service.Translate for their own types, so those
 * translations must succeed for the whole call to succeed. Both directions wrap any failure,
 * including one from a nested translation, in a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    /// <summary>
    /// <see cref="NhAlarmConfigDetailsTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType> {
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override AlarmConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhAlarmConfigDetails value) {
            // The try also covers the nested service.Translate calls, so a
            // CommunicationTranslatorException they throw becomes the inner exception of a new
            // one.
            try {
                // Nested objects go through service.Translate only when present, so null stays
                // null. The nullable LowerMainAlarm is split into a plain double and
                // LowerMainAlarmSpecified, following the XmlSerializer convention in which the
                // flag says whether the element is written. A null therefore becomes 0 with the
                // flag false.
                return new AlarmConfigDetailsXmlType {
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
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhAlarmConfigDetails )}",
                    exc);
            }
        }
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override NhAlarmConfigDetails ServiceToBusiness(IEntityTranslatorService service, AlarmConfigDetailsXmlType value) {
            try {
                // LowerMainAlarm is rebuilt from the flag, not the number. A 0 with the flag false
                // becomes null and a 0 with the flag true stays 0, so a null survives the round
                // trip. Nested objects again pass through service.Translate only when not null.
                return new NhAlarmConfigDetails {
                                                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                                                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                                                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                                                    LowerPreAlarm = value.LowerPreAlarm,
                                                    LowerMainAlarm = value.LowerMainAlarmSpecified ? ( double? ) value.LowerMainAlarm : null,
                                                    StandardMainAlarm = value.StandardMainAlarm,
                                                    StandardPreAlarm = value.StandardPreAlarm,
                                                    UseLearningMode = value.UseLearningMode,
                                                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode)
                                                };
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( AlarmConfigDetailsXmlType )}",
                    exc);
            }
        }
    }
}
