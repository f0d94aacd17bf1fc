/*
 * Translates channel type details between business and SmartCheck V20250623 form by delegating to
 * the translator service. The Product is always translated. The Item is translated to an input
 * channel or an output channel counterpart, chosen by its runtime type. An Item of any other type,
 * or null, is rejected.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhChannelTypeDetailsTranslator : EntityMapperTranslator<NhChannelTypeDetails, SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType>
	{
		protected override SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType BusinessToService(EntityTranslatorService service, NhChannelTypeDetails value)
		{
			try
			{
				SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType returnValue = new SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType()
					{
						Product = service.Translate<SmartCheckStub.SmartCheckV20250623.ProductType>(value.Product),
					};
				// Product is translated before Item is inspected, so a failure in the Product
				// translation surfaces even when Item would also be rejected.
				if (value.Item is NhInputChannel)
				{
					returnValue.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.InputChannelType>(value.Item);
				}
				else if (value.Item is NhOutputChannel)
				{
					returnValue.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.OutputChannelType>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhChannelTypeDetails)));
				}
				return returnValue;
			}
			catch (Exception ex)
			{
				// This catch also wraps the 'No choice' exception from the branch above, so
				// callers see that message only as the inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhChannelTypeDetails)), ex);
			}
		}

		
		protected override NhChannelTypeDetails ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType value)
		{
			try
			{
				NhChannelTypeDetails returnValue = new NhChannelTypeDetails()
				{
						Product = service.Translate<Basics.Enumerations.Product> (value.Product),
					};
				// Product goes through the service into the Basics Product enumeration. The Item
				// checks mirror BusinessToService, with the input channel tested before the output
				// channel.
				if (value.Item is SmartCheckStub.SmartCheckV20250623.InputChannelType)
				{
					returnValue.Item = service.Translate<NhInputChannel>(value.Item);
				}
				else if (value.Item is SmartCheckStub.SmartCheckV20250623.OutputChannelType)
				{
					returnValue.Item = service.Translate<NhOutputChannel>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType)));
				}
				return returnValue;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.ChannelTypeDetailsXmlType)), ex);
			}
		}
	}
}
