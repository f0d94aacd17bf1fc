/*
 * Provides the translator pair for the demodulator specification, which the specification
 * translator reaches through the service when a specification's item is a demodulator. Each
 * direction returns a new instance of the target type without copying any member from the input.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
	{
		protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
		{
			DemodulatorType translatedValue = new DemodulatorType
			{
			};
			return translatedValue;
		}

		protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
		{
			NhSpecificationDemodulator translatedValue = new NhSpecificationDemodulator
			{
			};

			return translatedValue;
		}
	}
}
