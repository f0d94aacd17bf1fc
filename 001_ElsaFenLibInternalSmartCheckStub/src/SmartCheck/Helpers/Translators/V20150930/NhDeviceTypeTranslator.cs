/*
 * Converts a device type between the business entity and its contract form. Name is copied,
 * CurrentUuid is turned into or out of a string, and the details object goes to the translator
 * service for its nested mapping.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, DeviceTypeType> {
		protected override DeviceTypeType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDeviceType value ) {
			try {
				// CurrentUuid is written with Guid.ToString, which gives the default hyphenated
				// format of 32 hex digits in five groups.
				return new DeviceTypeType { CurrentUuid = value.CurrentUuid.ToString(),
					DeviceTypeDetails = service.Translate<DeviceTypeDetailsXmlType>( value.DeviceTypeDetailsObject ),
					Name = value.Name,
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDeviceType ) ), exception );
			}
		}

		protected override NhDeviceType ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceTypeType value ) {
			try {
				// new Guid throws on a null or malformed CurrentUuid string, and the catch below
				// wraps that as a CommunicationTranslatorException naming DeviceTypeType.
				return new NhDeviceType { CurrentUuid = new Guid( value.CurrentUuid ),
					DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>( value.DeviceTypeDetails ),
					Name = value.Name,
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DeviceTypeType ) ), exception );
			}
		}
	}
}
