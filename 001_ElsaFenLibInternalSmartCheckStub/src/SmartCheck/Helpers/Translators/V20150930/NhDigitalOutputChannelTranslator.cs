/*
 * Maps a digital output channel in both directions. Its only member, the default output config, is
 * translated through the service into the details type of the other side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, DigitalOutputChannelType> {
		protected override DigitalOutputChannelType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDigitalOutputChannel value ) {
			try {
				// Exceptions from the nested translation are wrapped in a
				// CommunicationTranslatorException naming the source type. The original is kept as
				// the inner exception, so the failing layer stays visible.
				return new DigitalOutputChannelType { DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>( value.DefaultOutputConfig ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDigitalOutputChannel ) ), exception );
			}
		}

		protected override NhDigitalOutputChannel ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalOutputChannelType value ) {
			try {
				// The reverse direction requests the business details type for the same member.
				return new NhDigitalOutputChannel { DefaultOutputConfig = service.Translate<NhOutputConfigDetails>( value.DefaultOutputConfig ) };
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DigitalOutputChannelType ) ), exception );
			}
		}
	}
}
