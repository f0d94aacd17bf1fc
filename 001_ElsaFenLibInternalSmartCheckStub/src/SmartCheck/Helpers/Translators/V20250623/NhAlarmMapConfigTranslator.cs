/*
 * Converts alarm map configurations between the business entity NhAlarmMapConfig and the service
 * type AlarmMapConfigType, in both directions. Dimension objects go through the translator
 * service, scalar fields are copied, and the pre-alarm string goes through
 * PreAlarmConversionHelper. Each direction uses different helper calls. Any failure inside either
 * direction is rethrown as a CommunicationTranslatorException that keeps the original exception as
 * its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Communication.SmartProduct;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAlarmMapConfig"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmMapConfigType"/>
    /// </summary>
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmMapConfigType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            // A null value fails here with a NullReferenceException on the first property read,
            // and the catch below wraps it like any other failure.
            try
            {
                // FirstDimension is handed to the service without a null check, while a missing
                // SecondDimension is mapped straight to null. The pre-alarm conversion gets
                // StandardMainAlarms alongside the pre-alarms, and StandardMainAlarms itself is
                // copied unchanged.
                return new AlarmMapConfigType
                {
                    //Init Composite Types
                    FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension),
                    //Init Simple Types
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null :  service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapConfig)}", e);
            }

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, AlarmMapConfigType value)
        {
            try
            {
                // Only StandardPreAlarms is transformed on the way in; the main alarms string is
                // copied as received.
                return new NhAlarmMapConfig
                {
                    //Init Composite Types
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    //Init Simple Types
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapConfigType)}", e);
            }
        }


        /// <summary>
        /// Null, empty and whitespace-only strings come back untouched, so null stays null and "  "
        /// stays "  ". Only other strings reach CorrectPreAlarmLimits.
        /// </summary>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(stdPreAlarms) )
            {
                return stdPreAlarms;
            }

            return PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
        }

        /// <summary>
        /// Prepares pre-alarms for the service side. Blank input is returned as given. Otherwise
        /// invalid entries are filtered out, and unless the input contains a dot, the filtered list
        /// is passed together with the main alarms to CalculateAbsolutePreAlarmLimitsArray.
        /// </summary>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            var preAlarms = standardPreAlarms;
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return preAlarms;
            }

            // From here on preAlarms holds the filtered string, but the original parameter stays
            // unchanged for the dot test below.
            preAlarms = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

            // The dot test reads the raw standardPreAlarms, not the filtered preAlarms, so the
            // choice depends on the input as received.
            if (!standardPreAlarms.Contains(@"."))
            {
                return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, preAlarms);
            }

            // With a dot present, the filtered string is returned without any limit calculation.
            return preAlarms;
        }
        #endregion
    }
}
