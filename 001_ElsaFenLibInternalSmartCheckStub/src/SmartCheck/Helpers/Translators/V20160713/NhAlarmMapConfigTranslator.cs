/*
 * Converts an alarm map configuration between the business entity and the service contract type,
 * in both directions. Dimensions are handed to the translation service passed in, and the main
 * alarm string and the learning-mode flag are copied unchanged. Only the pre-alarm string is
 * rewritten: inbound it goes through CorrectPreAlarmLimits, and outbound through
 * RemoveInvalidEntrys and, when it holds no decimal point, also
 * CalculateAbsolutePreAlarmLimitsArray, which needs the main alarms too. Any exception is rethrown
 * as a CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAlarmMapConfigTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.
                NhAlarmMapConfig,
            AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(
                Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAlarmMapConfig value)
        {
            try
            {
                // FirstDimension is translated unconditionally, while SecondDimension is optional:
                // a null second dimension stays null and is not passed to the service. The
                // pre-alarm conversion takes the main alarm string as well, so both business
                // strings feed it.
                return new AlarmMapConfigType
                    {
                        FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension), 
                        StandardMainAlarms = value.StandardMainAlarms, 
                        StandardPreAlarms = this.BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms), 
                        SecondDimension = value.SecondDimension == null ? null : service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                        UseLearningModes = value.UseLearningModes
                    };
            }
            catch (Exception ex)
            {
                // The catch covers the pre-alarm helpers as well as the dimension translations, so
                // their failures also surface under this message.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAlarmMapConfig)), 
                    ex);
            }
        }
        
        protected override NhAlarmMapConfig ServiceToBusiness(
                Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AlarmMapConfigType value)
        {
            try
            {
                return new NhAlarmMapConfig
                {
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = this.ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(AlarmMapConfigType)),
                    ex);
            }
        }

        /// <summary>
        /// Blank input (null, empty or whitespace) is returned as it is, so null stays null and the
        /// helper is only called on text.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(stdPreAlarms))
            {
                return stdPreAlarms;
            }

            return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
        }

        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            string returnValue = standardPreAlarms;
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
                return returnValue;

            returnValue = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);
            // The decimal-point test reads the original string, not the cleaned one. Input without
            // a '.' also goes through CalculateAbsolutePreAlarmLimitsArray together with the main
            // alarms, while input with one is only cleaned.
            if (!standardPreAlarms.Contains("."))
            {
                returnValue = PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, returnValue);
            }
            return returnValue;
        }
    }
}
