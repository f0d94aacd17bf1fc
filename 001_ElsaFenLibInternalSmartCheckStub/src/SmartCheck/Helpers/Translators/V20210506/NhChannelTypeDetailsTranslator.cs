/*
 * Translates the details of a channel type between the business and service models; the details
 * hold a Product and a single Item that is either an input or an output channel. Instead of
 * copying fields, it hands each part to service.Translate. The target type for Item is chosen from
 * the runtime type of the source Item. Any failure, including an Item of neither kind, surfaces as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, SmartCheckV20210506.ChannelTypeDetailsXmlType>
    {
		protected override SmartCheckV20210506.ChannelTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhChannelTypeDetails value)
		{
			try
			{
				var result = new SmartCheckV20210506.ChannelTypeDetailsXmlType
				{
					Product = service.Translate<SmartCheckV20210506.ProductType>(value.Product)
                };

                // The is checks are tried in order, and the first match picks the target type. An
                // Item that is null, or of any other type, falls through to the else branch.
                if (value.Item is NhInputChannel)
                {
                    result.Item = service.Translate<SmartCheckV20210506.InputChannelType>(value.Item);
                }
                else if (value.Item is NhOutputChannel)
                {
                    result.Item = service.Translate<SmartCheckV20210506.OutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // The caller sees a "Cannot translate" exception whose inner exception carries
                    // the no-choice message.
                    throw new CommunicationTranslatorException(
                        $"No choice for translator: {typeof(NhChannelTypeDetails)}");
                }


                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelTypeDetails)}", ex);
			}
        }

		protected override NhChannelTypeDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ChannelTypeDetailsXmlType value)
		{
			try
			{
				var result = new NhChannelTypeDetails
				{
					Product = service.Translate<Basics.Enumerations.Product>(value.Product)
                };

                // Mirrors BusinessToService: an InputChannelType item becomes an NhInputChannel,
                // and an OutputChannelType item becomes an NhOutputChannel.
                if (value.Item is SmartCheckV20210506.InputChannelType)
                {
                    result.Item = service.Translate<NhInputChannel>(value.Item);
                }
                else if (value.Item is SmartCheckV20210506.OutputChannelType)
                {
                    result.Item = service.Translate<NhOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(
                        $"No choice for translator: {typeof(SmartCheckV20210506.ChannelTypeDetailsXmlType)}");
                }


                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.ChannelTypeDetailsXmlType)}", ex);
			}
        }
    }
}
