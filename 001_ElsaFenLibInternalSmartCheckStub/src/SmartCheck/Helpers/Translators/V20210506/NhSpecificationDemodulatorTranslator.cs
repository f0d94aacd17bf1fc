/*
 * Pairs a demodulator specification business object with its service contract type, in both
 * directions, without carrying any data across.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
	{
		/// <summary>
		/// Both methods ignore value and return a new empty instance, so a null input yields an
		/// empty object rather than an exception.
		/// </summary>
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
