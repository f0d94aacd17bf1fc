/*
 * Maps the demodulator spec between NhSpecificationDemodulator and DemodulatorType. Both methods
 * return a new empty instance and read nothing from the input, so only the object's type carries
 * meaning, and NhSpecificationTranslator uses that type to pick the specification's Item branch.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
	{
		protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
		{
			return new DemodulatorType();
		}

		protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
		{
			return new NhSpecificationDemodulator();
		}
	}
}
