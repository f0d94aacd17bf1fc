/*
 * Converts a device type between NhDeviceType and the service type DeviceTypeType. It copies the
 * name and current Guid and passes the details object to the translator service for nested
 * translation. Any failure in either direction is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType,DeviceTypeType>
	{
		///<inheritdoc/>
		protected override DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
		{
			try
			{
				// CurrentUuid is written with Guid.ToString, and ServiceToBusiness parses it back
				// with the Guid constructor.
				return new DeviceTypeType()
				{ 
					CurrentUuid = value.CurrentUuid.ToString(),
					DeviceTypeDetails = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
					Name = value.Name,
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhDeviceType)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, DeviceTypeType value) 
		{
			try
			{
				// A null or badly formed CurrentUuid string makes the Guid constructor throw, and
				// the catch wraps that exception.
				return new NhDeviceType()
				{ 
					CurrentUuid = new System.Guid(value.CurrentUuid),
					DeviceTypeDetailsObject = service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails>(value.DeviceTypeDetails),
					Name = value.Name,
				};
			}
			catch(Exception e)
			{
				// Keeps the parse or nested-translation error as the inner exception.
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(DeviceTypeType)),
					e);
			}
		}	
	}/*End of class NhDeviceTypeTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
