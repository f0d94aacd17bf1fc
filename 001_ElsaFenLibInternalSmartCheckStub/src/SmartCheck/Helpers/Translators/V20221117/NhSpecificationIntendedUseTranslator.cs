/*
 * Translates a specification's intended-use flags for demodulation, digital input and raw.
 * Nullable booleans on the business side become value-plus-Specified pairs on the service side,
 * and back. The specification translator calls it for its IntendedUse member.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
	{
		protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
		{
			try
			{
				// A missing flag becomes false with its Specified flag false. For example, Raw =
				// null gives Raw false and RawSpecified false, while Raw = true gives both true.
				IntendedUseType translatedValue = new IntendedUseType
				{
					Demodulation = value.Demodulation.GetValueOrDefault(),
					DemodulationSpecified = value.Demodulation.HasValue,
					DigitalInput = value.DigitalInput.GetValueOrDefault(),
					DigitalInputSpecified = value.DigitalInput.HasValue,
					Raw = value.Raw.GetValueOrDefault(),
					RawSpecified = value.Raw.HasValue,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationIntendedUse)}", exc);
			}
		}

		protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
		{
			try
			{
				// The reverse direction keeps the absent case. When a Specified flag is false, the
				// result is null whatever the value field holds, so null survives a round trip
				// instead of turning into false.
				NhSpecificationIntendedUse translatedValue = new NhSpecificationIntendedUse
				{
					Demodulation = value.DemodulationSpecified ? (bool?) value.Demodulation : null,
					DigitalInput = value.DigitalInputSpecified ? (bool?) value.DigitalInput : null,
					Raw = value.RawSpecified ? (bool?) value.Raw : null,
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(IntendedUseType)}", exc);
			}
		}
	}
}
