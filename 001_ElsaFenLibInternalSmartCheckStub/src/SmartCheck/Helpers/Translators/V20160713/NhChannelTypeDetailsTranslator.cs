/*
 * Translates channel type details between NhChannelTypeDetails and ChannelTypeDetailsXmlType,
 * where Item holds either an input or an output channel. Unlike the flat translators, it hands
 * both the Product value and the Item to the IEntityTranslatorService. It picks the target type by
 * testing the runtime type of Item. An Item of any other type, or a null Item, leads to an
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                ChannelTypeDetailsXmlType xmlType = new ChannelTypeDetailsXmlType
                {
                    Product = service.Translate<ProductType>(value.Product),
                };
                // The type checks pick the target: an NhInputChannel goes to InputChannelType and
                // an NhOutputChannel to OutputChannelType. A null Item matches neither and falls
                // through to the else branch.
                if (value.Item is NhInputChannel)
                {
                    xmlType.Item = service.Translate<InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    xmlType.Item = service.Translate<OutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again;
                    // callers see "Cannot translate" with the "No choice" message as the inner
                    // exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhChannelTypeDetails)));
                }
                return xmlType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhChannelTypeDetails)), e);
            }
        }

        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                NhChannelTypeDetails businessType = new NhChannelTypeDetails
                {
                    Product = service.Translate<Basics.Enumerations.Product>(value.Product),
                };
                if (value.Item is InputChannelType)
                {
                    businessType.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    businessType.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ChannelTypeDetailsXmlType)));
                }
                return businessType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ChannelTypeDetailsXmlType)), e);
            }
        }
    }
}
