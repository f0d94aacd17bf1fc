/*
 * Converts alarm-map configuration between the business entity and the V20200825 service type in
 * both directions. Dimensions are handed to the shared translator service. The pre-alarm string is
 * handled separately in each direction. Toward the service it is filtered and, unless it is
 * already in absolute form, recomputed from the main alarms; toward the business side it goes
 * through a limit correction. Any failure is rethrown as a CommunicationTranslatorException naming
 * the source type.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhAlarmMapConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
    {
        protected override AlarmMapConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapConfig value)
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
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), e);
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
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapConfigType)), e);
            }
        }

        /// <summary>
        /// Null, empty or whitespace input is returned as is, so CorrectPreAlarmLimits only ever
        /// sees non-blank text.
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
            var retVal = standardPreAlarms;
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return retVal;
            }

            retVal = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);
            // The dot test runs on the original input, not on the filtered retVal. A value such as
            // "12.5" counts as absolute and is returned as filtered. A dot-free value is passed
            // with the main alarms to CalculateAbsolutePreAlarmLimitsArray.
            var absolutLimitFormat = (standardPreAlarms.Contains("."));
            if (!absolutLimitFormat)
            {
                retVal = PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, retVal);
            }

            return retVal;
        }
    }
}
