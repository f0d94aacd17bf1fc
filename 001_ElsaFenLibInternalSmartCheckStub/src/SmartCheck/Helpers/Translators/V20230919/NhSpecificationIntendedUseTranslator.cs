/*
 * Maps the intended-use flags Demodulation, DigitalInput and Raw. NhSpecificationIntendedUse holds
 * each flag as a nullable bool, while IntendedUseType holds each as a plain bool plus a Specified
 * flag. A null flag is sent as false with Specified false and comes back as null, so a missing
 * flag survives a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
	{
		protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
		{
			try
			{
				// For example, Demodulation null gives Demodulation false with
				// DemodulationSpecified false, and Raw true gives Raw true with RawSpecified true.
				return new IntendedUseType()
				{
					Demodulation = value.Demodulation ?? false,
					DemodulationSpecified = value.Demodulation.HasValue,
					DigitalInput = value.DigitalInput ?? false,
					DigitalInputSpecified = value.DigitalInput.HasValue,
					Raw = value.Raw ?? false,
					RawSpecified = value.Raw.HasValue
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecificationIntendedUse)}", innerException);
			}
		}

		protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
		{
			try
			{
				// When a Specified flag is false, the result is null even if the matching bool is
				// true.
				var nhSpecificationIntendedUse = new NhSpecificationIntendedUse()
				{
					Demodulation = value.DemodulationSpecified ? value.Demodulation : (bool?)null,
					DigitalInput = value.DigitalInputSpecified ? value.DigitalInput : (bool?)null,
					Raw = value.RawSpecified ? value.Raw : (bool?)null,
				};

				return nhSpecificationIntendedUse;
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(IntendedUseType)}", innerException);
			}
		}
	}
}
