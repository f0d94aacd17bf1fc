/*
 * Maps channel-type details between NhChannelTypeDetails and ChannelTypeDetailsXmlType. Each
 * direction translates Product through the service first. It then translates the Item choice, an
 * input channel or an output channel, chosen from its runtime type. Any other Item, including
 * null, raises a no-choice exception, and the outer catch wraps that exception again.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                // Product is translated before the Item check. A Product translation failure
                // therefore surfaces before the choice is checked, and both failures end up
                // wrapped by the same catch.
                var result = new ChannelTypeDetailsXmlType
                {
                    Product = service.Translate<ProductType>(value.Product),
                };

                // The runtime type of Item decides whether the nested object goes through the
                // translator for InputChannelType or for OutputChannelType. result is returned
                // only after Item has been set.
                if (value.Item is NhInputChannel)
                {
                    result.Item = service.Translate<InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    result.Item = service.Translate<OutputChannelType>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhChannelTypeDetails)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", ex);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                // Reverse direction: the service Product becomes the Basics.Enumerations.Product
                // enumeration. The service Item type then picks NhInputChannel or NhOutputChannel,
                // and an unmatched or null Item throws.
                var result = new NhChannelTypeDetails
                {
                    Product = service.Translate<Basics.Enumerations.Product>(value.Product),
                };

                if (value.Item is InputChannelType)
                {
                    result.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    result.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ChannelTypeDetailsXmlType)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeDetailsXmlType)}", ex);
            }
        }
    }
}
