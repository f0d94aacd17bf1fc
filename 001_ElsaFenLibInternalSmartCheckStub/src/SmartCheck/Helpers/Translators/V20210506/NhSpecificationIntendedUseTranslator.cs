/*
 * Converts an intended-use specification between business form and service contract form, in both
 * directions. It is made of three optional flags: demodulation, digital input and raw.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
	{
		protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
		{
			try
			{
				// Each nullable flag becomes a bool plus a Specified flag. A null gives false with
				// Specified false, while true or false gives that value with Specified true.
				return new IntendedUseType()
				{
					Demodulation = value.Demodulation ?? default,
					DemodulationSpecified = value.Demodulation != null,
					DigitalInput = value.DigitalInput ?? default,
					DigitalInputSpecified = value.DigitalInput != null,
					Raw = value.Raw ?? default,
					RawSpecified = value.Raw != null,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationIntendedUse)}", ex);
			}
		}

		protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
		{
			try
			{
				// Only the Specified flag decides presence. For example, Raw = true with
				// RawSpecified = false comes back as null, because the bool is ignored whenever
				// its flag is false.
				return new NhSpecificationIntendedUse()
				{
					Demodulation = value.DemodulationSpecified ? (bool?)value.Demodulation : null,
					DigitalInput = value.DigitalInputSpecified ? (bool?)value.DigitalInput : null,
					Raw = value.RawSpecified ? (bool?)value.Raw : null,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(IntendedUseType)}", ex);
			}
		}
	}
}
