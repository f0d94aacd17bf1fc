/*
 * Maps a specification between its business form and its service form in both directions. The data
 * rate is copied directly, and the intended use and type enumerations go through the translator
 * service. The specification holds one choice item, which is one of four filter or demodulator
 * shapes. Each method tests the item's runtime type and asks the service to translate it into the
 * matching type on the other side. Any failure inside either method, including a missing or
 * unknown item, leaves as a CommunicationTranslatorException that wraps the original error.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    ///     Translator for SpecificationType &lt;-&gt; NhSpecification
    /// </summary>
    [CommunicationMapHelper]
    public class NhSpecificationTranslator :
        EntityMapperTranslator<NhSpecification, SpecificationType>
    {

        /// <summary>
        /// Translator business to service 
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value for service</returns>
        protected override SpecificationType BusinessToService(IEntityTranslatorService service,
                                                               NhSpecification value)
        {
            // The throw for an unmatched item sits inside this try, so it is caught below and
            // rewrapped. Callers therefore see "Cannot translate" with the "No choice" exception
            // as its inner exception. A null value likewise surfaces as a wrapped
            // NullReferenceException.
            try
            {
                // The intended use and type are translated before the item is looked at, so if
                // either of those translations throws, the item is never examined.
                var specification = new SpecificationType
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<TypeType>(value.Type)
                };

                // Each branch picks the target type from the item's runtime class: a lowpass
                // business item becomes a LowpassType, and likewise for highpass, bandpass and
                // demodulator. Only these four classes are accepted, and the first test that
                // matches decides the branch.
                if (value.Item is NhSpecificationLowpass)
                {
                    specification.Item = service.Translate<LowpassType>(value.Item);
                    return specification;
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    specification.Item = service.Translate<HighpassType>(value.Item);
                    return specification;
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    specification.Item = service.Translate<BandpassType>(value.Item);
                    return specification;
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    specification.Item = service.Translate<DemodulatorType>(value.Item);
                    return specification;
                }
                else
                {
                    // Reached when Item is null, since every is test is false for null, or when it
                    // is of any class other than the four above.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
                }
            }
            catch (Exception ex)
            {
                // Wraps every exception from the block, including the one thrown just above, and
                // names the business type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}",
                                                           ex);
            }
        }

        /// <summary>
        ///     Translator service to business
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Service value</param>
        /// <returns>Business for kernel</returns>
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service,
                                                             SpecificationType value)
        {
            // Mirrors BusinessToService: errors raised in this block, including the no-choice
            // case, come out wrapped as a single CommunicationTranslatorException.
            try
            {
                var businessEntity = new NhSpecification
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Basics.Enumerations.Specification>(value.Type)
                };

                // Dispatch follows the service item's runtime type, so a LowpassType becomes
                // NhSpecificationLowpass, and so on. These four branches pair with the four in
                // BusinessToService, which lets an item of any of these kinds survive a round
                // trip.
                if (value.Item is LowpassType)
                {
                    businessEntity.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                    return businessEntity;
                }
                else if (value.Item is HighpassType)
                {
                    businessEntity.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                    return businessEntity;
                }
                else if (value.Item is BandpassType)
                {
                    businessEntity.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                    return businessEntity;
                }
                else if (value.Item is DemodulatorType)
                {
                    businessEntity.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                    return businessEntity;
                }
                else
                {
                    // A null Item, or an item of any type outside the four handled here, lands in
                    // this branch.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SpecificationType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationType)}",
                                                           ex);
            }
        }
    }
}
