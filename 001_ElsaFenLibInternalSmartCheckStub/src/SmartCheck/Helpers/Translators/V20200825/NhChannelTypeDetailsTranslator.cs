/*
 * Translates channel-type details, whose Item holds either an input or an output channel. Both the
 * product and the channel item are handed back to the translator service, which converts each one
 * with its own registered translator. The runtime type of Item picks the target type. Any other
 * type, or a null Item, is rejected. Every failure, including that rejection, leaves as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType>
{
    /// <inheritdoc />
    protected override SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
    {
        try
        {
            var ctdToso = new SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType();

            // The product is converted through the shared service rather than inline, so its
            // mapping rules live in the product's own translator.
            ctdToso.Product = service.Translate<SmartCheckStub.SmartCheckV20200825.ProductType>(value.Product);

            // Type patterns never match null, so a null Item falls to the default branch along
            // with any unknown subclass.
            switch (value.Item)
            {
                case NhInputChannel:
                    ctdToso.Item = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.InputChannelType>(value.Item);
                    break;
                case NhOutputChannel:
                    ctdToso.Item = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.OutputChannelType>(value.Item);
                    break;
                default:
                    // This throw sits inside the try. The caller therefore receives the outer
                    // "Cannot translate" exception, with this one as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhChannelTypeDetails)}");
            }

            return ctdToso;
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType value)
    {
        try
        {
            var ctdTosb = new NhChannelTypeDetails();

            ctdTosb.Product = service.Translate<Product>(value.Product);

            // The service type's Item is matched the same way, so an unexpected or null item ends
            // in the default branch.
            switch (value.Item)
            {
                case SmartCheckStub.SmartCheckV20200825.InputChannelType:
                    ctdTosb.Item = service.Translate<NhInputChannel>(value.Item);
                    break;
                case SmartCheckStub.SmartCheckV20200825.OutputChannelType:
                    ctdTosb.Item = service.Translate<NhOutputChannel>(value.Item);
                    break;
                default:
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType)}");
            }

            return ctdTosb;
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20200825.ChannelTypeDetailsXmlType)}", ex);
        }
    }
}
