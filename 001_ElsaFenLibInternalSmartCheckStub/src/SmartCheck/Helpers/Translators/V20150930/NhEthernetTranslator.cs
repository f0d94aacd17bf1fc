/*
 * Translates Ethernet connection settings between business entity and contract. Address and Port
 * are copied unchanged, and the translator service maps Protocol between the contract ProtocolType
 * and the business Protocol enumeration.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType> {
		protected override EthernetType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEthernet value ) {
			try {
				// Address and Port pass through without parsing or range checks, so a malformed
				// address or an out-of-range port reaches the other side unchanged.
				return new EthernetType { Address = value.Address,
					Port = value.Port,
					Protocol = service.Translate<ProtocolType>( value.Protocol ),
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhEthernet ) ), exception );
			}
		}

		protected override NhEthernet ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, EthernetType value ) {
			try {
				// In this direction a failure is wrapped with a message naming EthernetType.
				return new NhEthernet { Address = value.Address,
					Port = value.Port,
					Protocol = service.Translate<Basics.Enumerations.Protocol>( value.Protocol ),
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( EthernetType ) ), exception );
			}
		}
	}
}
