/*
 * Maps device type details between the business entity and the contract type in both directions.
 * Neither DefaultValues nor Limits is converted here; the translator service does each conversion
 * through the translator for that member.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<NhDeviceTypeDetails, DeviceTypeDetailsXmlType> {
		protected override DeviceTypeDetailsXmlType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDeviceTypeDetails value ) {
			try {
				// Any failure in either nested translation is caught and rethrown as a
				// CommunicationTranslatorException naming the source type, with the original kept
				// as the inner exception.
				return new DeviceTypeDetailsXmlType { DefaultValues = service.Translate<DefaultValuesType>( value.DefaultValues ),
					Limits = service.Translate<LimitsType>( value.Limits ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDeviceTypeDetails ) ), exception );
			}
		}

		protected override NhDeviceTypeDetails ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceTypeDetailsXmlType value ) {
			try {
				// This mirrors the other direction, asking the service for the business types of
				// the same two members.
				return new NhDeviceTypeDetails { DefaultValues = service.Translate<NhDefaultValues>( value.DefaultValues ),
					Limits = service.Translate<NhLimits>( value.Limits ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DeviceTypeDetailsXmlType ) ), exception );
			}
		}
	}
}
