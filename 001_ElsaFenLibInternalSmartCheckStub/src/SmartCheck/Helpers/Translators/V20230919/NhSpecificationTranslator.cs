/*
 * Maps a full filter specification between NhSpecification and SpecificationType. DataRateIn and
 * Decimation are copied directly, and IntendedUse and Type go through the service's Translate.
 * Item holds one filter kind, and its runtime type is tested against lowpass, highpass, bandpass
 * and demodulator in turn to choose the target type. The two methods mirror each other, so each
 * item kind maps to its counterpart on the other side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
	{
		protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
		{
			try
			{
				// IntendedUse and Type are translated before Item is examined. An exception from
				// either one therefore stops the method before Item is read.
				var specificationType = new SpecificationType()
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
					Type = service.Translate<TypeType>(value.Type),
					Decimation = value.Decimation,
				};

				// The first type test that matches sets the generic argument passed to Translate,
				// and a subclass of one of these kinds takes that kind's branch. A new filter kind
				// needs a branch here and another in ServiceToBusiness, or it falls through to the
				// else.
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
				else if (value.Item is NhSpecificationDemodulator)
				{
					specificationType.Item = service.Translate<DemodulatorType>(value.Item);
				}
				else
				{
					// A null Item or an unlisted kind ends up here. The catch below wraps this
					// exception as well, so the caller gets "Cannot translate" with the "No
					// choice" exception as its inner exception.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
				}

				return specificationType;
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}", innerException);
			}
		}

		protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
		{
			try
			{
				var nhSpecification = new NhSpecification()
				{
					DataRateIn = value.DataRateIn,
					IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
					Type = service.Translate<Specification>(value.Type),
					Decimation = value.Decimation,
				};

				// These checks use the service-side item types and the same order as
				// BusinessToService, so a round trip returns the same kind of item.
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
				else if (value.Item is DemodulatorType)
				{
					nhSpecification.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(SpecificationType)}");
				}

				return nhSpecification;
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationType)}", innerException);
			}
		}
	}
}
