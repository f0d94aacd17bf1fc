/*
 * Converts channel type details, which pair a product with either an input or an output channel
 * description. The product and the item are each handed to the translator service. The item's
 * runtime type decides which target type is requested, so the input-or-output choice in the source
 * carries over to the result.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                // Product is translated first. Item is then matched on its runtime type, and any
                // other type, including null, reaches the default branch.
                var channelTypeDetails = new ChannelTypeDetailsXmlType { Product = service.Translate<ProductType>(value.Product) };
                switch (value.Item)
                {
                    case NhInputChannel nhInputChannel:
                        channelTypeDetails.Item = service.Translate<InputChannelType>(value.Item);
                        break;
                    case NhOutputChannel nhOutputChannel:
                        channelTypeDetails.Item = service.Translate<OutputChannelType>(value.Item);
                        break;
                    default:
                        // This exception is raised inside the try, so callers see it as the inner
                        // exception of the generic "Cannot translate" exception below rather than
                        // directly.
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhChannelTypeDetails)}");
                }

                return channelTypeDetails;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", e);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                var nhChannelTypeDetails = new NhChannelTypeDetails { Product = service.Translate<Product>(value.Product) };
                // Performs the same dispatch in reverse: an InputChannelType item yields an
                // NhInputChannel, and an OutputChannelType item yields an NhOutputChannel.
                switch (value.Item)
                {
                    case InputChannelType inputChannelType:
                        nhChannelTypeDetails.Item = service.Translate<NhInputChannel>(value.Item);
                        break;
                    case OutputChannelType outputChannelType:
                        nhChannelTypeDetails.Item = service.Translate<NhOutputChannel>(value.Item);
                        break;
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(ChannelTypeDetailsXmlType)}");
                }
                
                return nhChannelTypeDetails;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeDetailsXmlType)}", e);
            }
        }
    }
}
