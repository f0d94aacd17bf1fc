/*
 * Translates a channel type's details, which pair a product with either an input or an output
 * channel description, to and from the SmartCheck V20150930 XML type. Each direction translates
 * the product first. It then tests the runtime type of Item and asks the service to translate it
 * into the matching input or output type. An Item of neither kind, including null, is rejected.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                var svcItem = new ChannelTypeDetailsXmlType
                                  {
                                      Product =
                                          service.Translate<ProductType>(value.Product)
                                  };
                // A null Item fails both is tests and reaches the else branch, so details without
                // a channel description cannot be translated.
                if (value.Item is NhInputChannel)
                {
                    svcItem.Item = service.Translate<InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    svcItem.Item = service.Translate<OutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see a "Cannot translate" exception with the "No choice" message as
                    // its inner exception.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhChannelTypeDetails)));
                }
                return svcItem;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhChannelTypeDetails)), ex);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                // The product is translated before Item is examined, so a product failure is
                // reported even when Item would also be rejected.
                var bsiItem = new NhChannelTypeDetails { Product = service.Translate<Basics.Enumerations.Product>(value.Product) };

                if (value.Item is InputChannelType)
                {
                    bsiItem.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    bsiItem.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    // As in the outgoing direction, this is caught and rewrapped by the catch
                    // below.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(ChannelTypeDetailsXmlType)));
                }
                return bsiItem;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ChannelTypeDetailsXmlType)), ex);
            }
        }
    }
}
