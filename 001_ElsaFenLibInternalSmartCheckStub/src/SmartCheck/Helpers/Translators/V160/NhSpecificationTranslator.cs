/*
 * Translates a filter specification between the business entity and the V160 service type. It
 * copies DataRateIn directly and hands IntendedUse and Type to the translator service passed in.
 * Item is a choice among lowpass, highpass, bandpass and demodulator; each method tests its
 * runtime type and asks the service for the matching counterpart, so the concrete subtype is
 * preserved across the boundary. Both directions rely on the service being able to translate each
 * of these pairs, including the intended-use one.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhSpecification"/></item>
    /// <item>To the service type <see cref="SpecificationType"/></item>
    /// </list>
    /// </summary>
    public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhSpecification"/>)}.</exception>
        protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            // IntendedUse and Type go to the service with no null check, so how a null one behaves
            // is decided by the service. Any exception it raises is wrapped by the catch below.
            try
            {
                // Translate base type
                SpecificationType translatedValue = new()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<SpecificationTypeIntendedUse>(value.IntendedUse),
                    Type = service.Translate<SpecificationTypeType>(value.Type),
                };

                // Translate choice item
                if (value.Item is NhSpecificationLowpass)
                {
                    // The Translate target follows the runtime type of Item; for example, an
                    // NhSpecificationLowpass is sent as SpecificationTypeLowpass. A new kind of
                    // choice needs its own branch here and in ServiceToBusiness.
                    translatedValue.Item = service.Translate<SpecificationTypeLowpass>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    translatedValue.Item = service.Translate<SpecificationTypeHighpass>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    translatedValue.Item = service.Translate<SpecificationTypeBandpass>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    translatedValue.Item = service.Translate<SpecificationTypeDemodulator>(value.Item);
                }
                else
                {
                    // This line is reached when Item is null or of a kind not listed above, since
                    // `is` is false for null. The throw is inside the try, so the catch below
                    // rethrows it wrapped: callers see "Cannot translate" with the no-choice
                    // message as the inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
                }

                // Return translated type
                return translatedValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="SpecificationType"/>)}.</exception>
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
        {
            // Follows the same structure as BusinessToService in reverse. The base fields come
            // first, then the choice item, whose service-side type selects which business type to
            // request.
            try
            {
                // Translate base type
                NhSpecification translatedValue = new()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Specification>(value.Type),
                };

                // Translate choice item
                if (value.Item is SpecificationTypeLowpass)
                {
                    translatedValue.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeHighpass)
                {
                    translatedValue.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeBandpass)
                {
                    translatedValue.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeDemodulator)
                {
                    translatedValue.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    // As in the other direction, a null or unlisted Item ends here and is wrapped
                    // again by the catch.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SpecificationType)}");
                }

                // Return translated type
                return translatedValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpecificationType)}", exception);
            }
        }

        #endregion
    }
}
