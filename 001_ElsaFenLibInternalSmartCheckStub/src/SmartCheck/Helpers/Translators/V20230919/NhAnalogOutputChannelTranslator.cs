/*
 * Translates an analog output channel by handing its single DefaultOutputConfig member to the
 * output-config translator, mapping NhOutputConfigDetails to OutputConfigDetailsXmlType and back.
 * Unlike the optional members in the alarm translators, DefaultOutputConfig is passed to
 * service.Translate without a null check, so a null value goes to that translator as is. Any
 * failure is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
{
    protected override AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
    {
        try
        {
            return new AnalogOutputChannelType
            {
                DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAnalogOutputChannel)), e);
        }
    }

    protected override NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogOutputChannelType value)
    {
        try
        {
            return new NhAnalogOutputChannel
            {
                DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AnalogOutputChannelType)), e);
        }
    }
}
