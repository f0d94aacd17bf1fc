using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using SmartCheckStubBusinessNamespace = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhChannelTypeDetails.
    /// </summary>
    public class NhChannelTypeDetailsTranslator
        : EntityMapperTranslator<NhChannelTypeDetails,
                                 ChannelTypeDetailsXmlType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            // Product and Item go through the subordinate translators, so their failures also end
            // up wrapped here as a failure for NhChannelTypeDetails.
            try
            {
                var return001 = new ChannelTypeDetailsXmlType()
                {
                    Product = service.Translate<ProductType>(value.Product)
                };


                // Item is a choice between an input channel and an output channel, so the runtime
                // type decides which service type is produced.
                if (value.Item is NhInputChannel)
                {
                    return001.Item = service.Translate<InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    return001.Item = service.Translate<OutputChannelType>(value.Item);
                }
                else
                {
                    // Any other Item, including null, is rejected; this exception is caught below
                    // and wrapped again with the outer message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhChannelTypeDetails)));
                }


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhChannelTypeDetails)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            // This mirrors the forward direction: the service Item's runtime type chooses between
            // NhInputChannel and NhOutputChannel.
            try
            {
                var return001 = new NhChannelTypeDetails()
                {
                    Product = service.Translate<SmartCheckStubBusinessNamespace.Product>(value.Product)
                };


                if (value.Item is InputChannelType)
                {
                    return001.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    return001.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    // A missing Item or one of an unknown type is rejected here, and the catch
                    // block below wraps it again.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ChannelTypeDetailsXmlType)));
                }


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelTypeDetailsXmlType)), e);
            }
        }
    }
}
