namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecificationBandpass"/>.
    /// </summary>
    public class NhSpecificationBandpassTranslator : EntityMapperTranslator<NhSpecificationBandpass, SmartCheckV20220304.BandpassType> {
        /// <summary>
        /// Translate from <see cref="NhSpecificationBandpass"/> to <see cref="SmartCheckV20220304.BandpassType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.BandpassType"/>.</returns>
        protected override SmartCheckV20220304.BandpassType BusinessToService(IEntityTranslatorService service, NhSpecificationBandpass value) {
            // Both corner frequencies are copied unchanged. Nothing here checks that the highpass
            // corner lies below the lowpass corner.
            try {
                return new SmartCheckV20220304.BandpassType {
                    F_Corner_Highpass = value.HighpassCornerFrequency,
                    F_Corner_Lowpass = value.LowpassCornerFrequency
                };
            } catch (Exception argEx) {
                // A null value lands here and is reported as a failed translation of the business
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationBandpass)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.BandpassType"/> to <see cref="NhSpecificationBandpass"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecificationBandpass"/>.</returns>
        protected override NhSpecificationBandpass ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.BandpassType value) {
            // Reverse direction of the same two-field copy; the field names differ between the two
            // sides, but the values pass through unchanged.
            try {
                return new NhSpecificationBandpass {
                    HighpassCornerFrequency = value.F_Corner_Highpass,
                    LowpassCornerFrequency = value.F_Corner_Lowpass
                };
            } catch (Exception argEx) {
                // Wraps any failure, including a null value, in CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.BandpassType)), argEx);
            }
        }
    }
}
