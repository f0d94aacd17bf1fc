/*
 * Converts channel type details between NhChannelTypeDetails and the SmartCheck V100
 * ChannelTypeDetailsXmlType. Each direction first translates Product, then fills Item with either
 * an input channel or an output channel, chosen by Item's runtime type; both go through
 * service.Translate. Errors, including an unsupported Item, are rethrown as
 * CommunicationTranslatorException with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        #region class methods

        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                // Product is translated before Item is checked, so a Product that cannot be
                // translated fails the call even when Item would have been accepted.
                ChannelTypeDetailsXmlType channelTypeDetailsXmlType = new ChannelTypeDetailsXmlType
                {
                    Product = service.Translate<ProductType>(value.Product),
                };

                // The input test comes before the output test; a null Item matches neither branch.
                if (value.Item is NhInputChannel)
                {
                    channelTypeDetailsXmlType.Item = service.Translate<InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    channelTypeDetailsXmlType.Item = service.Translate<OutputChannelType>(value.Item);
                }
                else
                {
                    // The catch below wraps this exception, so the caller receives "Cannot
                    // translate" with this message as InnerException.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhChannelTypeDetails)));
                }

                // Returned only after Item has been set, so no partly filled object leaves the
                // method.
                return channelTypeDetailsXmlType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhChannelTypeDetails)), ex);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                // Product is converted to the LibInternal.Basics.Enumerations.Product enum through the
                // translator service. It is not a direct cast.
                NhChannelTypeDetails businessObject = new NhChannelTypeDetails
                {
                    Product = service.Translate<LibInternal.Basics.Enumerations.Product>(value.Product),
                };

                // Same order as the forward direction: Product is already set when Item's runtime
                // type is examined.
                if (value.Item is InputChannelType)
                {
                    businessObject.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    businessObject.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    // Covers a null Item as well as any unknown channel type.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(ChannelTypeDetailsXmlType)));
                }

                return businessObject;
            }
            catch (Exception ex)
            {
                // Every failure in the try, whether from Product, from Item or from the no-choice
                // throw, surfaces here with the service type in the message.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ChannelTypeDetailsXmlType)), ex);
            }
        }

        #endregion
    }
}
