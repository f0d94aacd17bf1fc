/*
 * Translates digital input configuration between a business entity and its contract. The two
 * thresholds are narrowed to single precision on the way out and widened back on the way in, and
 * the optional pulse count travels with a Specified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, DigitalInputConfigType> {
		protected override DigitalInputConfigType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDigitalInputConfig value ) {
			try {
				// Convert.ToSingle drops digits beyond float precision, so a Hysteresis of 0.1
				// comes back as 0.10000000149011612 after a round trip.
				return new DigitalInputConfigType { Hysteresis = Convert.ToSingle( value.Hysteresis),
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolution ?? default(int),
					PulsesPerRevolutionSpecified = value.PulsesPerRevolution != null,
					SignalThreshold = Convert.ToSingle( value.SignalThreshold ),
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDigitalInputConfig ) ), exception );
			}
		}

		protected override NhDigitalInputConfig ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalInputConfigType value ) {
			try {
				return new NhDigitalInputConfig { Hysteresis = ( double ) value.Hysteresis,
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? ( int? ) value.PulsesPerRevolution : null,
					SignalThreshold = ( double ) value.SignalThreshold,
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DigitalInputConfigType ) ), exception );
			}
		}
	}
}
