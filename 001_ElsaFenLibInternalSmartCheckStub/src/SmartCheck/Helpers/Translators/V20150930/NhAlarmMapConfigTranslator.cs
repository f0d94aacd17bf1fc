/*
 * Translates an alarm map configuration between the business entity and the service type. Both
 * dimensions go through the translator service, the second only when present, and main alarms and
 * learning-mode flags are copied as they are. The pre-alarm string is the only field rewritten.
 * Going out, it is cleaned with PreAlarmConversionHelper and, when it holds no dot, converted
 * against the main alarms; coming in, non-blank values pass through CorrectPreAlarmLimits. Errors
 * in either direction are wrapped in CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
                // FirstDimension has no null guard, unlike SecondDimension; any failure from its
                // translation ends in the catch below.
                return new AlarmMapConfigType
                {
                    FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null :
                            service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes,
                };

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), e);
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
                    SecondDimension = value.SecondDimension == null ? null :
                        service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(AlarmMapConfigType)), e);
            }
        }

        /// <summary>
        /// Takes only the pre-alarm string; the main alarms are not consulted on the way in.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            // Null, empty and whitespace-only strings are returned as they came, so null stays
            // null and "  " stays "  ".
            if (String.IsNullOrWhiteSpace(stdPreAlarms))
                return stdPreAlarms;
             
            return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
        }

        /// <summary>
        /// Needs the main alarms as well, because the dot-free branch derives absolute limits from
        /// them.
        /// </summary>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            string result = standardPreAlarms;
            // Blank input returns unchanged before any helper is called.
            if (String.IsNullOrWhiteSpace(standardPreAlarms))
                return result;

            // Cleaning happens first, and the cleaned string, not the input, is what either branch
            // returns or converts.
            result = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

            // The dot test looks at the original input, not the cleaned result. Input containing a
            // dot is returned cleaned but not converted.
            if (!standardPreAlarms.Contains(".")) // convert pre alarm relative representation to absolut array
                return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, result);
            else
                return result;
        }
    }
}
