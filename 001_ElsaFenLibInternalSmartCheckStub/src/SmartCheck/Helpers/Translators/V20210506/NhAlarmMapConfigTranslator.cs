/*
 * Maps alarm map configurations between the business entity and the service type. The two
 * dimensions go through the shared translation service, and only the second one is checked for
 * null. Main alarm strings and learning-mode flags are copied. Pre-alarm strings are the only
 * field that is reworked: they pass through BusinessToServiceConverterPreAlarms on the way out and
 * ServiceToBusinessConvertPreAlarms on the way in, and both rely on PreAlarmConversionHelper.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, SO.AlarmMapConfigType> {
        protected override SO.AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value) {
            try {
                return new SO.AlarmMapConfigType {
                    FirstDimension = service.Translate<SO.AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<SO.AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapConfig)}", inner);
            }
        }

        protected override NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, SO.AlarmMapConfigType value) {
            try {
                return new NhAlarmMapConfig {
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AlarmMapConfigType)}", inner);
            }
        }

        /// <summary>
        /// Blank input (null, empty or whitespace) is returned unchanged, so the helper is never
        /// called with it. Otherwise the result of CorrectPreAlarmLimits replaces the string.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms) {
            if(string.IsNullOrWhiteSpace(stdPreAlarms)) {
                return stdPreAlarms;
            }
            return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
        }

        /// <summary>
        /// Cleans the pre-alarm string with RemoveInvalidEntrys. When the original contains no dot,
        /// it then derives the result from the main alarm string together with the cleaned one
        /// through CalculateAbsolutePreAlarmLimitsArray. Blank input is returned as is.
        /// </summary>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms) {
            var result = standardPreAlarms;
            if(string.IsNullOrWhiteSpace(standardPreAlarms)) {
                return result;
            }
            result = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);
            // The dot test looks at the original string, not the cleaned result. A dot inside an
            // entry that RemoveInvalidEntrys drops still skips the absolute-limit calculation.
            if(!standardPreAlarms.Contains(".")) {
                result = PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, result);
            }
            return result;
        }
    }
}
