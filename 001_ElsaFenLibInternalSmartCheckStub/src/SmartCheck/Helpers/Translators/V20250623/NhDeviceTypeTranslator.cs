/*
 * Carries only the current identifier, the name and the nested details of a device type across the
 * 20250623 service boundary; no other member is assigned in either direction. The identifier is
 * written as a Guid string and parsed back with new Guid. The details go through the translator
 * service as the device type details pair of types.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	/// <summary>
	/// Translator from <see cref="NhDeviceType"/> to <see cref="NsSmartCheckService20250623.DeviceTypeType"/> and the opposite way
	/// </summary>
	public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, NsSmartCheckService20250623.DeviceTypeType>
	{
		protected override NsSmartCheckService20250623.DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
		{
			try
			{
				return new NsSmartCheckService20250623.DeviceTypeType()
				{
					CurrentUuid = value.CurrentUuid.ToString(),
					DeviceTypeDetails = service.Translate<NsSmartCheckService20250623.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
					Name = value.Name
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceType)}", e);
			}
		}

		protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DeviceTypeType value)
		{
			try
			{
				// new Guid throws on a null or malformed CurrentUuid string, and that exception is
				// wrapped below with the service type in the message.
				return new NhDeviceType()
				{
					CurrentUuid = new Guid(value.CurrentUuid),
					DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
					Name = value.Name
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DeviceTypeType)}", e);
			}
		}
	}
}
