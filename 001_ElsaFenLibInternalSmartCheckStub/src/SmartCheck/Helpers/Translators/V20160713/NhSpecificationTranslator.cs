/*
 * Translates a filter specification between business and SmartCheck V20160713 service form,
 * handing each nested part to the translator service. The data rate is copied, while intended use
 * and type go through service.Translate. The polymorphic Item is dispatched by its runtime type to
 * one of four translations: lowpass, highpass, bandpass or demodulator. Both directions test the
 * cases in the same order and reject any other kind of Item.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
	{
		protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
		{
			try
			{
				SpecificationType specificationType = new SpecificationType
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
					Type = service.Translate<TypeType>(value.Type)
				};
				// The is checks choose the target type passed to Translate. A null Item matches
				// none of them and falls through to the final check, which throws.
				if (value.Item is NhSpecificationLowpass)
				{
					specificationType.Item = service.Translate<LowpassType>(value.Item);
				}
				else if (value.Item is NhSpecificationHighpass)
				{
					specificationType.Item = service.Translate<HighpassType>(value.Item);
				}
				else if (value.Item is NhSpecificationBandpass)
				{
					specificationType.Item = service.Translate<BandpassType>(value.Item);
				}
				else
				{
					// The no-choice exception is thrown inside the try, so the catch below wraps
					// it again as a Cannot translate exception, keeping it as the inner exception.
					if (!(value.Item is NhSpecificationDemodulator))
						throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSpecification)));
					specificationType.Item = service.Translate<DemodulatorType>(value.Item);
				}
				return specificationType;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecification)), e);
			}
		}
		protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
		{
			try
			{
				NhSpecification nhSpecification = new NhSpecification
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
					Type = service.Translate<Basics.Enumerations.Specification>(value.Type)
				};
				// Mirrors the business-to-service dispatch: LowpassType maps back to
				// NhSpecificationLowpass, HighpassType to NhSpecificationHighpass, and so on.
				if (value.Item is LowpassType)
				{
					nhSpecification.Item = service.Translate<NhSpecificationLowpass>(value.Item);
				}
				else if (value.Item is HighpassType)
				{
					nhSpecification.Item = service.Translate<NhSpecificationHighpass>(value.Item);
				}
				else if (value.Item is BandpassType)
				{
					nhSpecification.Item = service.Translate<NhSpecificationBandpass>(value.Item);
				}
				else
				{
					if (!(value.Item is DemodulatorType))
						throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SpecificationType)));
					nhSpecification.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
				}
				return nhSpecification;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpecificationType)), e);
			}
		}
	}
}
