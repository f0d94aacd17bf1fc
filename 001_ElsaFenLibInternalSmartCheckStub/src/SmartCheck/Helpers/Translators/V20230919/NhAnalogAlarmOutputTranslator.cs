/*
 * Translates an analog alarm output whose Item holds either a current or a voltage output. It
 * picks the nested translator by the runtime type of Item and translates OutputType alongside it.
 * Both directions test for current first and voltage second. Any other Item, null included,
 * reaches the "No choice" exception.
 */
#nullable enable
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;


public class NhAnalogAlarmOutputTranslator :
    EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
{
    protected override AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
    {
        try
        {
            // Current and voltage each need their own target type in service.Translate, so the
            // branches are split by type rather than sharing one call.
            if (value.Item is NhOutputCurrent)
            {
                return new AnalogAlarmOutputType
                {
                    Item = service.Translate<OutputCurrentType>(value.Item),
                    OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                };
            }

            if (value.Item is NhOutputVoltage)
            {
                return new AnalogAlarmOutputType
                {
                    Item = service.Translate<OutputVoltageType>(value.Item),
                    OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                };
            }

            // This throw sits inside the try, so the catch below catches it and rethrows a "Cannot
            // translate" exception with this one as its inner exception.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                typeof(NhAnalogAlarmOutput)));
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAnalogAlarmOutput)), e);
        }
    }
    
    protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputType value)
    {
        try
        {
            // In both branches, OutputType maps from the service's AnalogOutputTypeType to the
            // business AnalogAlarmOutput type.
            if (value.Item is OutputCurrentType)
            {
                return new NhAnalogAlarmOutput
                {
                    Item = service.Translate<NhOutputCurrent>(value.Item),
                    OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                };
            }

            if (value.Item is OutputVoltageType)
            {
                return new NhAnalogAlarmOutput
                {
                    Item = service.Translate<NhOutputVoltage>(value.Item),
                    OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                };
            }

            // As in the other direction, the catch wraps this exception, so callers see the outer
            // "Cannot translate" message.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
                typeof(AnalogAlarmOutputType)));
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AnalogAlarmOutputType)), e);
        }
    }
}
