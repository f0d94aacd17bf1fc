/*
 * Maps an alarm map configuration between the business entity and the V160 service type, in both
 * directions. Each direction builds a new object, copies StandardMainAlarms and UseLearningModes
 * directly, hands the dimensions to service.Translate with the wanted target type, and passes
 * StandardPreAlarms through a private helper that calls PreAlarmConversionHelper. Any exception
 * raised while building the result is rethrown as a CommunicationTranslatorException naming the
 * source type, with the original kept as inner exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, SmartCheckV160.AlarmMapConfigType>
    {
        /// <summary>
        /// The outbound pre-alarm conversion also receives value.StandardMainAlarms, so both
        /// strings handed to it come from the same entity.
        /// </summary>
        protected override SmartCheckV160.AlarmMapConfigType BusinessToService(IEntityTranslatorService service, NhAlarmMapConfig value)
        {
            try
            {
                return new SmartCheckV160.AlarmMapConfigType()
                {
                    FirstDimension = service.Translate<SmartCheckV160.AlarmMapDimensionType>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<SmartCheckV160.AlarmMapDimensionType>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapConfig)), e);
            }
        }

        protected override NhAlarmMapConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AlarmMapConfigType value)
        {
            try
            {
                return new NhAlarmMapConfig()
                {
                    FirstDimension = service.Translate<NhAlarmMapDimension>(value.FirstDimension),
                    StandardMainAlarms = value.StandardMainAlarms,
                    StandardPreAlarms = ServiceToBusinessConvertPreAlarms(value.StandardPreAlarms),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                    UseLearningModes = value.UseLearningModes
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.AlarmMapConfigType)), e);
            }
        }

        /// <summary>
        /// Inbound pre-alarms: a null, empty or whitespace-only string comes back unchanged (null
        /// stays null, "  " stays "  "); any other string is replaced by the result of
        /// PreAlarmConversionHelper.CorrectPreAlarmLimits.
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
        /// Outbound pre-alarms take one of three paths: a null or whitespace string is returned
        /// unchanged; a string without any period is replaced by
        /// CalculateAbsolutePreAlarmLimitsArray, which is given both the main and the pre-alarm
        /// strings; a string that already contains a period is returned as is. The helper is
        /// therefore applied only when no "." appears anywhere in the pre-alarm string.
        /// </summary>
        private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
        {
            if (string.IsNullOrWhiteSpace(standardPreAlarms))
            {
                return standardPreAlarms;
            }

            if (!standardPreAlarms.Contains(@"."))
            {
                return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms, standardPreAlarms);
            }

            return standardPreAlarms;
        }

    }
}
