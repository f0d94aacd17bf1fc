/*
 * Maps an alarm map configuration between NhAlarmMapConfig and AlarmMapConfigType. The one or two
 * dimensions are handed to the translator service, and the standard pre-alarm string is rewritten
 * through PreAlarmConversionHelper. Outgoing pre-alarms are cleaned and, when they contain no '.',
 * recomputed together with the standard main alarms. Incoming pre-alarms go through
 * CorrectPreAlarmLimits. A null SecondDimension stays null in both directions, while
 * FirstDimension is passed to the service without a null check.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
                // StandardMainAlarms is copied as is. StandardPreAlarms is built from both the
                // main and the pre-alarm strings, so changing the main alarms changes what is sent
                // for the pre-alarms.
                return new AlarmMapConfigType
                {
                    FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapConfig)}", ex);
            }
        }

        protected override NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, AlarmMapConfigType value)
        {
            try
            {
                return new NhAlarmMapConfig
                {
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapConfigType)}", ex);
            }
        }

        /// <summary>
        /// Null or whitespace-only pre-alarm text is returned unchanged and never reaches the
        /// helper. Any other text is replaced by the result of CorrectPreAlarmLimits.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(stdPreAlarms))
            {
                return stdPreAlarms;
            }

            return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
        }

        /// <summary>
        /// Blank or null input is returned unchanged. Otherwise invalid entries are removed first.
        /// The '.' test then runs on the original string, not on the cleaned one. When no '.'
        /// appears, the cleaned entries and the main alarms go to
        /// CalculateAbsolutePreAlarmLimitsArray and its result is returned; otherwise the cleaned
        /// entries are returned.
        /// </summary>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return standardPreAlarms;
            }

            var preAlarms = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

            if (!standardPreAlarms.Contains("."))
            {
                return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, preAlarms);
            }

            return preAlarms;
        }
    }
}
