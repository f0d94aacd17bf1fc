/*
 * Translates a whole device specification between the business entity and the service type. Data
 * rate and decimation are copied directly, while intended use and type go through the translator
 * service. The polymorphic Item is dispatched by its runtime type to the lowpass, highpass,
 * bandpass or demodulator translator. Both directions share this structure, so adding a filter
 * kind needs a new branch in each.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
	{
		protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
		{
			try
			{
				var translatedValue = new SpecificationType
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
					Type = service.Translate<TypeType>(value.Type),
					Decimation = value.Decimation,
				};

				// The is-checks run in order. A null Item matches none of them and ends in the
				// else branch, as does any item of another type.
				if (value.Item is NhSpecificationLowpass)
				{
					translatedValue.Item = service.Translate<LowpassType>(value.Item);
				}
				else if (value.Item is NhSpecificationHighpass)
				{
					translatedValue.Item = service.Translate<HighpassType>(value.Item);
				}
				else if (value.Item is NhSpecificationBandpass)
				{
					translatedValue.Item = service.Translate<BandpassType>(value.Item);
				}
				else if (value.Item is NhSpecificationDemodulator)
				{
					translatedValue.Item = service.Translate<DemodulatorType>(value.Item);
				}
				else
				{
					// This exception is thrown inside the try, so the catch below wraps it again.
					// The caller gets the Cannot translate message, with this No choice exception
					// as the inner exception.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
				}

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}", exc);
			}
		}

		protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
		{
			try
			{
				var translatedValue = new NhSpecification
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
					Type = service.Translate<Basics.Enumerations.Specification>(value.Type),
					Decimation = value.Decimation
				};

				// The service side uses the same dispatch. The target type in each branch selects
				// which translator the service applies to the item.
				if (value.Item is LowpassType)
				{
					translatedValue.Item = service.Translate<NhSpecificationLowpass>(value.Item);
				}
				else if (value.Item is HighpassType)
				{
					translatedValue.Item = service.Translate<NhSpecificationHighpass>(value.Item);
				}
				else if (value.Item is BandpassType)
				{
					translatedValue.Item = service.Translate<NhSpecificationBandpass>(value.Item);
				}
				else if (value.Item is DemodulatorType)
				{
					translatedValue.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(SpecificationType)}");
				}

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationType)}", exc);
			}
		}
	}
}
