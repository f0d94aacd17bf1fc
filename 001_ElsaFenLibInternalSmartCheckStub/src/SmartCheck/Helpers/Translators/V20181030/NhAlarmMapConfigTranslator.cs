using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Alarm map settings; pre-alarm limits are rewritten in each direction by the helpers below,
    /// while main alarms are copied unchanged.
    /// </summary>
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), ex);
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
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapConfigType)), ex);
            }
        }

        /// <summary>
        /// This function converts the pre alarm limits from a service type (Device) to a common DB type. <br/>
        /// When the device sends a pre alarm array definition it starts with 1 instead of 0, so we have to correct the limits.
        /// </summary>
        /// <param name="stdPreAlarms">The incoming pre alarm array definition from the device</param>
        /// <returns>The corrected pre alarm array definition</returns>
        private string ServiceToBusinessConvertPreAlarms(string stdPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(stdPreAlarms))
            {
                return stdPreAlarms;
            }

            string preAlarmLimits = Basics.Communication.SmartProduct.PreAlarmConversionHelper.CorrectPreAlarmLimits(stdPreAlarms);
            return preAlarmLimits;
        }

        /// <summary>
        /// This function converts the pre alarm limits from the common DB type to a service type (Device). <br/>
        /// Invalid entries are removed; limits without a decimal point are calculated against the main alarm limits.
        /// </summary>
        /// <param name="standardMainAlarms">The main alarm array definition</param>
        /// <param name="standardPreAlarms">The stored pre alarm array definition</param>
        /// <returns>The pre alarm array definition for the device</returns>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            string result = standardPreAlarms;
            // Null, empty or whitespace-only input is returned as is, with no helper called.
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return result;
            }

            result = Basics.Communication.SmartProduct.PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

            // The check reads the original string, not the cleaned result, so a "." in an entry
            // that RemoveInvalidEntrys dropped still skips the calculation.
            bool valueIsNotAlreadyRelative = !standardPreAlarms.Contains(".");
            if (valueIsNotAlreadyRelative)
            {
                // Computed from the cleaned pre-alarm list, not from the raw input.
                string preAlarmLimits = Basics.Communication.SmartProduct.PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, result);

                return preAlarmLimits;
            }

            return result;
        }
    }
}
