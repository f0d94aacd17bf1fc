/*
 * Converts the intended-use flags between the business entity, where Demodulation, DigitalInput
 * and Raw are each a nullable bool, and the service type, where each flag is a plain bool paired
 * with a Specified bool. BusinessToService splits each nullable into a value and a presence flag,
 * and ServiceToBusiness joins them back, so a null flag survives a round trip. Any exception in
 * either direction is wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecificationIntendedUse"/>.
    /// </summary>
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, SmartCheckV20220304.IntendedUseType> {
        /// <summary>
        /// Translate from <see cref="NhSpecificationIntendedUse"/> to <see cref="SmartCheckV20220304.IntendedUseType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.IntendedUseType"/>.</returns>
        protected override SmartCheckV20220304.IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value) {
            try {
                // A null flag becomes false with its Specified flag false; for example, Raw = null
                // gives Raw = false and RawSpecified = false, while Raw = true gives true and
                // true.
                return new SmartCheckV20220304.IntendedUseType {
                    Demodulation = value.Demodulation.GetValueOrDefault(),
                    DemodulationSpecified = value.Demodulation.HasValue,
                    DigitalInput = value.DigitalInput.GetValueOrDefault(),
                    DigitalInputSpecified = value.DigitalInput.HasValue,
                    Raw = value.Raw.GetValueOrDefault(),
                    RawSpecified = value.Raw.HasValue
                };
            } catch (Exception argEx) {
                // The caught exception is passed as the inner exception, so the original cause
                // stays visible to callers.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationIntendedUse)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.IntendedUseType"/> to <see cref="NhSpecificationIntendedUse"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecificationIntendedUse"/>.</returns>
        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.IntendedUseType value) {
            try {
                // A flag whose Specified is false maps to null whatever its value, so Demodulation
                // = true with DemodulationSpecified = false yields null.
                return new NhSpecificationIntendedUse {
                    Demodulation = value.DemodulationSpecified ? value.Demodulation : (bool?)null,
                    DigitalInput = value.DigitalInputSpecified ? value.DigitalInput : (bool?)null,
                    Raw = value.RawSpecified ? value.Raw : (bool?)null
                };
            } catch (Exception argEx) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.IntendedUseType)), argEx);
            }
        }
    }
}
