/*
 * Converts a signal specification between NhSpecification and the V20250623 SpecificationType.
 * Scalar fields are copied. The intended use, the specification kind and the polymorphic Item are
 * handed to the translator service, so each part is converted by its own translation. Item must be
 * one of four filter or demodulator variants, and anything else, including null, ends the
 * translation with an exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SmartCheckStub.SmartCheckV20250623.SpecificationType>
    {
        /// <summary>
        /// Builds the service object in two steps. The initializer fills the fixed fields, then the
        /// type check on Item picks which service type to request from the service.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value)
        {
            try
            {
                var target = new SmartCheckStub.SmartCheckV20250623.SpecificationType()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<SmartCheckStub.SmartCheckV20250623.IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<SmartCheckStub.SmartCheckV20250623.TypeType>(value.Type),
                    Decimation = value.Decimation
                };

                // The checks run in order and the first match wins. For example, a
                // NhSpecificationHighpass item fails the lowpass test and is translated to
                // HighpassType. A null Item matches none of the four is tests and falls through to
                // the else branch.
                if (value.Item is NhSpecificationLowpass)
                {
                    target.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.LowpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationHighpass)
                {
                    target.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.HighpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationBandpass)
                {
                    target.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.BandpassType>(value.Item);
                }
                else if (value.Item is NhSpecificationDemodulator)
                {
                    target.Item = service.Translate<SmartCheckStub.SmartCheckV20250623.DemodulatorType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see a "Cannot translate" exception with the "No choice" exception as
                    // its inner cause.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSpecification)));
                }

                return target;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecification)), exception);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. The same four variants are tested on the service side and
        /// mapped back to their business entity types. An unknown or null Item is handled the same
        /// way, and Type comes back as the Basics.Enumerations.Specification enumeration.
        /// </summary>
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.SpecificationType value)
        {
            try
            {
                var target = new NhSpecification()
                {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Basics.Enumerations.Specification>(value.Type),
                    Decimation = value.Decimation
                };

                if (value.Item is SmartCheckStub.SmartCheckV20250623.LowpassType)
                {
                    target.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                }
                else if (value.Item is SmartCheckStub.SmartCheckV20250623.HighpassType)
                {
                    target.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                }
                else if (value.Item is SmartCheckStub.SmartCheckV20250623.BandpassType)
                {
                    target.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                }
                else if (value.Item is SmartCheckStub.SmartCheckV20250623.DemodulatorType)
                {
                    target.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckStub.SmartCheckV20250623.SpecificationType)));
                }

                return target;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.SpecificationType)), exception);
            }
        }
    }
}
