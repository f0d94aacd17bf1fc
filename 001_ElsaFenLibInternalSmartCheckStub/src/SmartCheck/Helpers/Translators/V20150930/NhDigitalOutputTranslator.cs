/*
 * Converts a digital output between business entity and contract. Logic is copied as it is, while
 * the translator service maps OutputType between the contract enumeration type and the business
 * DigitalOutput enumeration.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, DigitalOutputType> {
		protected override DigitalOutputType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDigitalOutput value ) {
			try {
				// If the service throws for an OutputType value, the catch rethrows it as a
				// CommunicationTranslatorException naming NhDigitalOutput.
				return new DigitalOutputType { Logic = value.Logic,
					OutputType = service.Translate<DigitalOutputTypeType>( value.OutputType ),
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDigitalOutput ) ), exception );
			}
		}

		protected override NhDigitalOutput ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalOutputType value ) {
			try {
				// In this direction the wrapped exception names DigitalOutputType instead.
				return new NhDigitalOutput { Logic = value.Logic,
					OutputType = service.Translate<Basics.Enumerations.DigitalOutput>( value.OutputType ),
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DigitalOutputType ) ), exception );
			}
		}
	}
}
