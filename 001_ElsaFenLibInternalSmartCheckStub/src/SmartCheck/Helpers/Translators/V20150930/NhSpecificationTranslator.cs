/*
 * Converts a device specification between NhSpecification and SpecificationType. DataRateIn is
 * copied directly. IntendedUse and Type are passed to service.Translate. The polymorphic Item is
 * sent to the matching filter translator according to its runtime type: lowpass, highpass,
 * bandpass or demodulator. An Item of any other type, or a null Item, stops the translation with
 * an exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpecificationTranslator</summary>
    public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
    {
        /// <inheritdoc />
        protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            try
            {
                // IntendedUse and Type are translated before the Item check, so a failure in
                // either one is reported even when the Item is valid.
                var specificationType = new SpecificationType
                {DataRateIn = value.DataRateIn, IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse), 
                 Type = service.Translate<TypeType>(value.Type)};
                
                // The runtime type of Item picks the target service type, and the chosen type
                // makes service.Translate select the matching translator. A null Item matches no
                // test, because the is operator returns false for null.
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
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers therefore see "Cannot translate" with "No choice for translator" as
                    // the inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
                }
                
                return specificationType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
        {
            try
            {
                var specification = new NhSpecification
                {DataRateIn = value.DataRateIn, IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse), 
                 Type = service.Translate<Specification>(value.Type)};
                
                // Same dispatch in reverse: each service filter type is mapped back to its
                // business class. Adding a new filter kind needs a branch here and in
                // BusinessToService, or that kind will fall through to the exception.
                if (value.Item is LowpassType)
                {
                    specification.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is HighpassType)
                {
                    specification.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is BandpassType)
                {
                    specification.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is DemodulatorType)
                {
                    specification.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SpecificationType)}");
                }
                
                // Reached only when one of the four Item branches assigned a value.
                return specification;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationType)}", e);
            }
        }
    }
}
