/*
 * Converts channel type details between the business entity and the service type, in both
 * directions. Product is handed to the translator service as it is. Item holds one of two channel
 * kinds and is sent on by its runtime type to the matching target type. Any failure, including an
 * unsupported Item kind, ends as a CommunicationTranslatorException that names the source type and
 * carries the cause.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhChannelTypeDetailsTranslator
            : EntityMapperTranslator<NhChannelTypeDetails, ChannelTypeDetailsXmlType>
    {
        #region protected methods

        protected override ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
        {
            try
            {
                ChannelTypeDetailsXmlType ctd = new ChannelTypeDetailsXmlType
                {
                    Product = service.Translate<ProductType>(value.Product),

                };

                  // The type test is false for a null Item, so a missing channel falls through to
                  // the unsupported-kind branch and is never passed on as null.
                  if (value.Item is NhInputChannel)
                  {
                    ctd.Item = service.Translate<InputChannelType>(value.Item);
                  }
                  else if (value.Item is NhOutputChannel)
                  {
                          ctd.Item = service.Translate<OutputChannelType>(value.Item);
                  }
                  else
                  {
                        // This is thrown inside the try block, so the catch below wraps it as the
                        // inner exception of the general cannot-translate exception.
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhChannelTypeDetails)}");
                  }

                  return ctd;
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", e);
            }
        }
        protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, ChannelTypeDetailsXmlType value)
        {
            try
            {
                NhChannelTypeDetails ctd = new NhChannelTypeDetails
                {
                    Product = service.Translate<Product>(value.Product),
                };

                // This mirrors the other direction: input is checked first, then output, and a
                // null Item also lands in the throw.
                if (value.Item is InputChannelType)
                {
                    ctd.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is OutputChannelType)
                {
                    ctd.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ChannelTypeDetailsXmlType)}");
                }

                return ctd;
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
