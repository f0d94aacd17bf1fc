/*
 * Translates channel type details, which pair a product with either an input or an output channel,
 * between the business entity and the SmartCheck service type. Both parts go through the
 * translator service: Product is translated on every call, and Item is translated after its
 * runtime type has chosen the input or the output target. If Item matches neither type, the method
 * throws, and the catch rewraps every error as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.Enumerations;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ChannelTypeDetailsXmlType;
    
    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, SmartCheckType>
    {
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                // Product is translated before Item is checked, so a Product failure surfaces
                // first, and an unmatched Item still costs one Product translation.
                var result = new SmartCheckType
                {
                    Product = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ProductType>(value.Product)
                };
                // A null Item matches neither branch and ends in the no-choice exception.
                if (value.Item is NhInputChannel)
                    result.Item = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.InputChannelType>(value.Item);
                else if (value.Item is NhOutputChannel)
                    result.Item = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.OutputChannelType>(value.Item);
                else
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhChannelTypeDetails)}");
                
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", ex);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                // This is the reverse of BusinessToService. The service item types decide whether
                // an NhInputChannel or an NhOutputChannel is requested, and any other item,
                // including null, throws.
                var result = new NhChannelTypeDetails
                {
                    Product =service.Translate<Product>(value.Product)
                };
                if (value.Item is ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.InputChannelType)
                    result.Item = service.Translate<NhInputChannel>(value.Item);
                else if (value.Item is ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.OutputChannelType)
                    result.Item = service.Translate<NhOutputChannel>(value.Item);
                else
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckType)}");
                
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
