/*
 * Converts alarm map configurations between the business entity and the service type, in both
 * directions. Both dimensions go through the translation service, while the main alarm string and
 * the learning-mode flag are copied as they are. Only the pre-alarm string is reshaped. Outbound
 * it is cleaned and, when it contains no '.', rebuilt from the main alarms. Inbound it goes
 * through a limit correction. Any failure is rethrown as a CommunicationTranslatorException that
 * keeps the original exception as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
                return new AlarmMapConfigType
                {
                    FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(
                                            value.StandardMainAlarms,
                                            value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes

                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapConfig)}", ex);
            }
        }

        protected override NhAlarmMapConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmMapConfigType value)
        {
            try
            {
                return new NhAlarmMapConfig
                {
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes

                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapConfigType)}", ex);
            }
        }

        /// <summary>
        /// Null, empty or whitespace strings come back unchanged. Any other string is replaced by
        /// the helper's corrected limits, so this direction never needs the main alarms.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(stdPreAlarms))
            {
                return stdPreAlarms;
            }
            else
            {
                return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
            }          
        }

        private string BusinessToServiceConverterPreAlarms(
                            string standardMainAlarms,
                            string standardPreAlarms)
        {
            // The unchanged input is kept here so that a blank string can be returned as is before
            // any helper is called.
            string correctedPreAlarms = standardPreAlarms;

            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return correctedPreAlarms;
            }

            // Invalid entries are removed first, and both remaining branches return or build from
            // this cleaned string rather than from the raw input.
            correctedPreAlarms = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

            // The '.' test looks at the original input, not the cleaned string. A '.' that
            // appeared only in an entry removed above still selects the pass-through branch.
            if (!standardPreAlarms.Contains("."))
            {
                return PreAlarmConversionHelper
                            .CalculateAbsolutePreAlarmLimitsArray(
                                            standardMainAlarms,
                                            correctedPreAlarms);
            }
            else
            {
                return correctedPreAlarms;
            }
        }
    }
}
