/*
 * Converts an alarm map configuration between the business entity and the V20230919 service type
 * in both directions. Each dimension is handed to the dimension translator through
 * service.Translate, and the pre-alarm string is rewritten on the way. Main alarms and the
 * learning-mode flag pass through unchanged. Any failure inside either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAlarmMapConfigTranslator : EntityMapperTranslator<NhAlarmMapConfig, AlarmMapConfigType>
{
    protected override AlarmMapConfigType BusinessToService(IEntityTranslatorService service,
        NhAlarmMapConfig value)
    {
        try
        {
            // FirstDimension is translated without a null check, while SecondDimension stays null
            // when it is absent, so only the second dimension is optional in this mapping.
            return new AlarmMapConfigType
            {
                FirstDimension = service.Translate<AlarmMapDimensionType>(value.FirstDimension),
                StandardMainAlarms = value.StandardMainAlarms,
                StandardPreAlarms =
                    BusinessToServiceConverterPreAlarms(value.StandardMainAlarms, value.StandardPreAlarms),
                SecondDimension = value.SecondDimension == null
                    ? null
                    : service.Translate<AlarmMapDimensionType>(value.SecondDimension),
                UseLearningModes = value.UseLearningModes
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAlarmMapConfig)), e);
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
                SecondDimension = value.SecondDimension == null
                    ? null
                    : service.Translate<NhAlarmMapDimension>(value.SecondDimension),
                UseLearningModes = value.UseLearningModes
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AlarmMapConfigType)), e);
        }
    }

    /// <summary>
    /// Null, empty or whitespace-only input is returned as is, so "  " stays "  ". Any other string
    /// goes to the helper on its own, without the main alarms.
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
    /// Null, empty or whitespace input comes back unchanged. Otherwise the helper's filtered string
    /// is used. When the original input contains no '.', that filtered string and the main alarms
    /// are passed together to the absolute-limit calculation; when it contains a '.', the filtered
    /// value is returned directly.
    /// </summary>
    private string BusinessToServiceConverterPreAlarms(string standardMainAlarms, string standardPreAlarms)
    {
        var correctedStandardPreAlarms = standardPreAlarms;
        if (string.IsNullOrWhiteSpace(standardPreAlarms))
        {
            return correctedStandardPreAlarms;
        }

        correctedStandardPreAlarms = PreAlarmConversionHelper.RemoveInvalidEntrys(standardPreAlarms);

        // if relative pre-alarms
        if (!standardPreAlarms.Contains("."))
        {
            return PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray(standardMainAlarms,
                correctedStandardPreAlarms);
        }

        return correctedStandardPreAlarms;
    }
}
