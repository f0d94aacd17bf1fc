/*
 * Converts an Ethernet connection setting between NhEthernet and EthernetType. Address and port
 * are copied directly. The protocol goes through the translator service to switch between
 * ProtocolType and the Basics.Enumerations Protocol type. Errors in either direction become a
 * CommunicationTranslatorException naming the source type, with the original as the inner
 * exception.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet,EthernetType>
	{
		///<inheritdoc/>
		protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
		{
			try
			{
				// Address and Port are assigned without checks, so their values pass through
				// unchanged.
				return new EthernetType()
				{ 
					Address = value.Address,
					Port = value.Port,
					Protocol = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.ProtocolType>(value.Protocol),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhEthernet)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value) 
		{
			try
			{
				// Protocol is translated back with Protocol as the target type, the reverse of the
				// call in BusinessToService.
				return new NhEthernet()
				{ 
					Address = value.Address,
					Port = value.Port,
					Protocol = service.Translate<global::ElsaFen.LibInternal.Basics.Enumerations.Protocol>(value.Protocol),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(EthernetType)),
					e);
			}
		}	
	}/*End of class NhEthernetTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
