/*
 * Maps an analog output channel between the business entity and the V20210506 service type. Both
 * directions pass the single DefaultOutputConfig property to the translator service and wrap any
 * failure in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using NhEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutputChannel;
using Type = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.AnalogOutputChannelType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhEntity, Type>
    {
        protected override Type BusinessToService(IEntityTranslatorService service, NhEntity value)
        {
            try
            {
                // The nested config is converted by whichever translator the service resolves for
                // OutputConfigDetailsXmlType. A null value throws inside the try and is reported
                // as "Cannot translate".
                return new Type {DefaultOutputConfig = service.Translate<SmartCheckV20210506.OutputConfigDetailsXmlType>(value.DefaultOutputConfig)};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEntity)}", e);
            }
        }

        protected override NhEntity ServiceToBusiness(IEntityTranslatorService service, Type value)
        {
            try
            {
                // Reverse of the mapping above. The business side gets an NhOutputConfigDetails
                // from the service.
                return new NhEntity {DefaultOutputConfig = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.DefaultOutputConfig)};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Type)}", e);
            }
        }
    }
}
