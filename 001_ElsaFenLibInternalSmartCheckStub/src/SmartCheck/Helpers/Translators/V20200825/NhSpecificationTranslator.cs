/*
 * Converts a device specification between NhSpecification and the SCv20200825 SpecificationType,
 * in both directions. Scalar fields are copied, while the intended use, the type and the Item
 * payload are handed to the translator service. Item is a choice: its runtime class (lowpass,
 * highpass, bandpass or demodulator) selects the target type for the nested translation. Any
 * failure, including an Item that matches no choice, reaches the caller as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationTranslator :EntityMapperTranslator<NhSpecification, SCv20200825.SpecificationType>
    {
        protected override SCv20200825.SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            try
            {
                var result = new SCv20200825.SpecificationType
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<SCv20200825.IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<SCv20200825.TypeType>(value.Type),
                };
                
                // A null Item matches no branch, because the is check returns false for null, so
                // it ends in the no-choice exception below.
                if (value.Item is NhSpecificationLowpass)
                {
                    result.Item = service.Translate<SCv20200825.LowpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    result.Item = service.Translate<SCv20200825.HighpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    result.Item = service.Translate<SCv20200825.BandpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    result.Item = service.Translate<SCv20200825.DemodulatorType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it. The
                    // caller then sees the "Cannot translate" message, with this "No choice"
                    // exception as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSpecification)}");
                }

                return result;
            }
            catch (Exception e)
            {
                // The catch takes every exception, so failures from the nested Translate calls
                // reach the caller as one exception type, with the original kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSpecification)}", e);
            }
        }

        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SCv20200825.SpecificationType value)
        {
            try
            {
                var result = new NhSpecification
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Specification>(value.Type),
                };
                
                // This chain mirrors the one in BusinessToService. Adding a choice means extending
                // both chains and keeping their type pairs matched.
                if (value.Item is SCv20200825.LowpassType)
                {
                    result.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is SCv20200825.HighpassType)
                {
                    result.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is SCv20200825.BandpassType)
                {
                    result.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is SCv20200825.DemodulatorType)
                {
                    result.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SCv20200825.SpecificationType)}");
                }

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.SpecificationType)}",e);
            }
        }
    }
}
