namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecificationLowpass"/>.
    /// </summary>
    public class NhSpecificationLowpassTranslator : EntityMapperTranslator<NhSpecificationLowpass, SmartCheckV20220304.LowpassType> {
        /// <summary>
        /// Translate from <see cref="NhSpecificationLowpass"/> to <see cref="SmartCheckV20220304.LowpassType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.LowpassType"/>.</returns>
        protected override SmartCheckV20220304.LowpassType BusinessToService(IEntityTranslatorService service, NhSpecificationLowpass value) {
            // The corner frequency is copied unchanged; this is the same shape as the highpass
            // translator.
            try {
                return new SmartCheckV20220304.LowpassType {
                    F_Corner = value.CornerFrequency
                };
            } catch (Exception argEx) {
                // A null value is wrapped here along with any other failure.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationLowpass)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.LowpassType"/> to <see cref="NhSpecificationLowpass"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecificationLowpass"/>.</returns>
        protected override NhSpecificationLowpass ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.LowpassType value) {
            // Reverse copy of the single field.
            try {
                return new NhSpecificationLowpass {
                    CornerFrequency = value.F_Corner
                };
            } catch (Exception argEx) {
                // Wraps any failure under the common translator exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.LowpassType)), argEx);
            }
        }
    }
}
