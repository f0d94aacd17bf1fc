/*
 * Both directions return a freshly constructed object with no members copied from value, and with
 * no try/catch nothing here is wrapped.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
{
    protected override AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value){
        
        return new AnalogInputChannelType(); 
    }
    protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogInputChannelType value){
        
        return new NhAnalogInputChannel();
    }
}
