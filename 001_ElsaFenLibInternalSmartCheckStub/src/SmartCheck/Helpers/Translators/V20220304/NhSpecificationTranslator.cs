/*
 * Converts a device specification between its business and service forms. DataRateIn and
 * Decimation are copied directly, while IntendedUse, Type and the polymorphic Item are handed to
 * the translator service. Item is one of lowpass, highpass, bandpass or demodulator: each
 * direction tests its runtime type in a fixed order and asks the service for the matching
 * counterpart type. An Item of any other type throws, and so does a null Item. That exception, and
 * any from the nested translations, is caught and rewrapped as a CommunicationTranslatorException
 * naming the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecification"/>.
    /// </summary>
    public class NhSpecificationTranslator : EntityMapperTranslator<NhSpecification, SmartCheckV20220304.SpecificationType> {
        /// <summary>
        /// Translate from <see cref="NhSpecification"/> to <see cref="SmartCheckV20220304.SpecificationType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.SpecificationType"/>.</returns>
        protected override SmartCheckV20220304.SpecificationType BusinessToService(IEntityTranslatorService service, NhSpecification value) {
            try {
                // Plain fields are set first; Item is assigned afterwards because its target type
                // depends on the branch below.
                var result = new SmartCheckV20220304.SpecificationType {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<SmartCheckV20220304.IntendedUseType>(value.IntendedUse),
                    Type = service.Translate<SmartCheckV20220304.TypeType>(value.Type),
                    Decimation = value.Decimation
                };

                // The runtime type of Item picks the target type, which must be named explicitly
                // because Translate is generic on its result type.
                if (value.Item is NhSpecificationLowpass) {
                    result.Item = service.Translate<SmartCheckV20220304.LowpassType>(value.Item);
                } else if (value.Item is NhSpecificationHighpass) {
                    result.Item = service.Translate<SmartCheckV20220304.HighpassType>(value.Item);
                } else if (value.Item is NhSpecificationBandpass) {
                    result.Item = service.Translate<SmartCheckV20220304.BandpassType>(value.Item);
                } else if (value.Item is NhSpecificationDemodulator) {
                    result.Item = service.Translate<SmartCheckV20220304.DemodulatorType>(value.Item);
                } else {
                    // Also reached when Item is null, since an is-test on null is false; this
                    // exception is caught below and wrapped again, so callers find it as the inner
                    // exception of the Cannot translate error.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSpecification)));
                }

                return result;
            } catch (Exception argEx) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecification)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.SpecificationType"/> to <see cref="NhSpecification"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecification"/>.</returns>
        protected override NhSpecification ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.SpecificationType value) {
            try {
                // Type is translated into the Basics.Enumerations.Specification enumeration, again
                // through the service.
                var result = new NhSpecification {
                    DataRateIn = value.DataRateIn,
                    IntendedUse = service.Translate<NhSpecificationIntendedUse>(value.IntendedUse),
                    Type = service.Translate<Basics.Enumerations.Specification>(value.Type),
                    Decimation = value.Decimation
                };

                // Mirrors the business-to-service dispatch, so each service filter type maps back
                // to its own business type.
                if (value.Item is SmartCheckV20220304.LowpassType) {
                    result.Item = service.Translate<NhSpecificationLowpass>(value.Item);
                } else if (value.Item is SmartCheckV20220304.HighpassType) {
                    result.Item = service.Translate<NhSpecificationHighpass>(value.Item);
                } else if (value.Item is SmartCheckV20220304.BandpassType) {
                    result.Item = service.Translate<NhSpecificationBandpass>(value.Item);
                } else if (value.Item is SmartCheckV20220304.DemodulatorType) {
                    result.Item = service.Translate<NhSpecificationDemodulator>(value.Item);
                } else {
                    // A null Item also ends here and is wrapped by the catch below.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckV20220304.SpecificationType)));
                }

                return result;
            } catch (Exception argEx) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.SpecificationType)), argEx);
            }
        }
    }
}
