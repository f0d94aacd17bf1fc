/*
 * Converts the details of an external device between NhExternalDeviceDetails and
 * ExternalDeviceDetailsXmlType. The only content is Item, which the translator service maps
 * between MitsubishiDeviceType and NhMitsubishiDevice, so the nested translation decides the
 * result. Failures are wrapped in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails,ExternalDeviceDetailsXmlType>
	{
		///<inheritdoc/>
		protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
		{
			try
			{
				// Item is requested as MitsubishiDeviceType, so in this direction Item is filled
				// with that type.
				return new ExternalDeviceDetailsXmlType()
				{ 
					Item = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.MitsubishiDeviceType>(value.Item),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhExternalDeviceDetails)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value) 
		{
			try
			{
				// The reverse call asks for NhMitsubishiDevice, and any error from it is caught
				// below and wrapped.
				return new NhExternalDeviceDetails()
				{ 
					Item = service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi.NhMitsubishiDevice>(value.Item),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(ExternalDeviceDetailsXmlType)),
					e);
			}
		}	
	}/*End of class NhExternalDeviceDetailsTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
