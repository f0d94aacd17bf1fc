/*
 * Translates a full filter specification between business and service form. DataRateIn is copied,
 * while the intended use, the type and the polymorphic Item are each handed back to the translator
 * service for their own target type. This class therefore relies on the same service having
 * translators for those pairs. Item must be one of four filter kinds (lowpass, highpass, bandpass,
 * demodulator), and anything else, including null, fails the translation.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SpecificationType>
    {
        protected override SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            try
            {
                // The Type enum goes through the service to SpecificationTypeType here. The
                // reverse method turns it into the Basics Specification enumeration.
                var specificationType = new SpecificationType
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<SpecificationTypeIntendedUse>(value.IntendedUse),
                    Type = service.Translate<SpecificationTypeType>(value.Type)
                };
                // The is-checks choose the target type the service must produce for Item. The
                // first matching branch wins, and a null Item matches none of them and falls
                // through to the else branch.
                if (value.Item is NhSpecificationLowpass)
                {
                    specificationType.Item = service.Translate<SpecificationTypeLowpass>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    specificationType.Item = service.Translate<SpecificationTypeHighpass>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    specificationType.Item = service.Translate<SpecificationTypeBandpass>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    specificationType.Item = service.Translate<SpecificationTypeDemodulator>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see a "Cannot translate" exception whose inner exception carries the
                    // "No choice" message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSpecification)));
                }
                return specificationType;
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecification)), e);
            }
        }

        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SpecificationType value)
        {
            try
            {
                var nhSpecification = new NhSpecification
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<LibInternal.Basics.Enumerations.Specification>(value.Type)
                };
                // This mirrors the business-to-service dispatch but tests the service-side
                // subtypes. The same four kinds are accepted, and a null or any other Item fails.
                if (value.Item is SpecificationTypeLowpass)
                {
                    nhSpecification.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeHighpass)
                {
                    nhSpecification.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeBandpass)
                {
                    nhSpecification.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is SpecificationTypeDemodulator)
                {
                    nhSpecification.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SpecificationType)));
                }
                return nhSpecification;
            }
            catch (System.Exception e)
            {
                // Every failure here, including the "No choice" case and failures from the nested
                // service translations, ends up as CommunicationTranslatorException naming
                // SpecificationType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpecificationType)), e);
            }
        }
    }
}
