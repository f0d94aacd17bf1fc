using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DigitalInputChannelType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Carries no data in either direction. It exists so the translator service can resolve the
    /// concrete channel type named by a polymorphic xsi:type attribute.
    /// </summary>
    public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
        {
            return new ServiceType(); // Type is just a dummy but required due to polymorphism xsi:type tags
        }

        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            return new NhDigitalInputChannel(); // Type is just a dummy but required due to polymorphism xsi:type tags
        }
    }
}
