/*
 * Maps digital input channels in both directions by building a new, empty target object; no member
 * of the source is read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, DigitalInputChannelType> {
		protected override DigitalInputChannelType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDigitalInputChannel value ) {
			// Neither method reads value, so a null argument does not cause an exception inside
			// them.
			return new DigitalInputChannelType {};
		}

		protected override NhDigitalInputChannel ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalInputChannelType value ) {
			return new NhDigitalInputChannel {};
		}
	}
}
