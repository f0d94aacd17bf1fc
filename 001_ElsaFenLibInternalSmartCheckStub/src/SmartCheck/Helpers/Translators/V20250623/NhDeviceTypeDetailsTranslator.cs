/*
 * Converts device type details, meaning their default values and limits, between the business
 * entity and the 20250623 service XML type. Both properties are handed to the translator service
 * in each direction with no null check. Any exception is rethrown as a
 * CommunicationTranslatorException that names the input type and keeps the cause as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<NhDeviceTypeDetails, NsSmartCheckService20250623.DeviceTypeDetailsXmlType>
	{
		protected override NsSmartCheckService20250623.DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
		{
			try
			{
				return new NsSmartCheckService20250623.DeviceTypeDetailsXmlType()
				{
					DefaultValues = service.Translate<NsSmartCheckService20250623.DefaultValuesType>(value.DefaultValues),
					Limits = service.Translate<NsSmartCheckService20250623.LimitsType>(value.Limits)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceTypeDetails)}", e);
			}
		}

		protected override NhDeviceTypeDetails ServiceToBusiness(
			IEntityTranslatorService service,
			NsSmartCheckService20250623.DeviceTypeDetailsXmlType
				value)
		{
			try
			{
				// Default values and limits are translated independently, but a failure in either
				// one aborts the whole object.
				return new NhDeviceTypeDetails()
				{
                    DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits)
                };
			}
			catch (Exception e)
			{
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DeviceTypeDetailsXmlType)}", e);
			}
		}
	}
}
