/*
 * Carries the external device detail item between business and contract forms in either direction.
 * The translator service converts the single Item into the one device type that each side
 * declares.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType> {
		protected override ExternalDeviceDetailsXmlType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalDeviceDetails value ) {
			try {
				// Translate is asked for one fixed contract device type, so Item is always
				// converted to that type. Any failure inside is rethrown as a
				// CommunicationTranslatorException naming NhExternalDeviceDetails.
				return new ExternalDeviceDetailsXmlType { Item = service.Translate<MitsubishiDeviceType>( value.Item ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhExternalDeviceDetails ) ), exception );
			}
		}

		protected override NhExternalDeviceDetails ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ExternalDeviceDetailsXmlType value ) {
			try {
				// The reverse call asks for the fixed business device type.
				return new NhExternalDeviceDetails { Item = service.Translate<NhMitsubishiDevice>( value.Item ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( ExternalDeviceDetailsXmlType ) ), exception );
			}
		}
	}
}
