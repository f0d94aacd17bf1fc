/*
 * Converts an alarm map configuration between the business entity and the SmartCheck V20221117
 * service type, in both directions. Each direction builds a new object and hands the two dimension
 * objects to service.Translate. It copies the main alarms string and the learning-mode flag
 * unchanged, and routes the pre-alarm string through a private helper built on
 * PreAlarmConversionHelper. The two pre-alarm paths are not mirror images: business-to-service can
 * also draw on the main alarms, while service-to-business uses only the pre-alarm string. Any
 * exception, including the NullReferenceException from a null input, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhAlarmMapConfigTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapConfig, SmartCheckV20221117.AlarmMapConfigType>
    {
        protected override SmartCheckV20221117.AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapConfig value)
        {
            try
            {
                // FirstDimension always goes to service.Translate, while a null SecondDimension
                // stays null with no translator call. The pre-alarm helper also receives the main
                // alarms string, because it may build the result from it.
                return new SmartCheckV20221117.AlarmMapConfigType
                {
                    FirstDimension = service.Translate<SmartCheckV20221117.AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null? null: service.Translate<SmartCheckV20221117.AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapConfig)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AlarmMapConfigType value)
        {
            try
            {
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapConfig
                {
                    FirstDimension = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AlarmMapConfigType)), ex);
            }
        }

        /// <summary>
        /// Returns null, empty or whitespace-only input unchanged, so "  " stays "  ". Any other
        /// string is replaced by the result of PreAlarmConversionHelper.CorrectPreAlarmLimits.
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
            string result = standardPreAlarms;

            // Blank input returns before any helper runs, so RemoveInvalidEntrys and the dot test
            // never see null.
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return result;
            }

            result = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);
           
            // The dot test reads the raw standardPreAlarms, not the cleaned result, so the branch
            // follows the input even when RemoveInvalidEntrys changed it. With no dot, the main
            // alarms and the cleaned string go to CalculateAbsolutePreAlarmLimitsArray, and its
            // result is returned. With a dot, the cleaned string is returned as is.
            if (!standardPreAlarms.Contains("."))
            {
                return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, result);
            }

            return result;
        }
    }
}
