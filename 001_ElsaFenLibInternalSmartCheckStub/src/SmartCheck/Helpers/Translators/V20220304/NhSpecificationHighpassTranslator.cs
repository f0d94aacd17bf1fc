namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecificationHighpass"/>.
    /// </summary>
    public class NhSpecificationHighpassTranslator : EntityMapperTranslator<NhSpecificationHighpass, SmartCheckV20220304.HighpassType> {
        /// <summary>
        /// Translate from <see cref="NhSpecificationHighpass"/> to <see cref="SmartCheckV20220304.HighpassType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.HighpassType"/>.</returns>
        protected override SmartCheckV20220304.HighpassType BusinessToService(IEntityTranslatorService service, NhSpecificationHighpass value) {
            // The single corner frequency is copied unchanged; a null value throws inside the try
            // and gets wrapped.
            try {
                return new SmartCheckV20220304.HighpassType {
                    F_Corner = value.CornerFrequency
                };
            } catch (Exception argEx) {
                // The cause is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationHighpass)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.HighpassType"/> to <see cref="NhSpecificationHighpass"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecificationHighpass"/>.</returns>
        protected override NhSpecificationHighpass ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.HighpassType value) {
            // Reverse direction of the single corner-frequency copy.
            try {
                return new NhSpecificationHighpass {
                    CornerFrequency = value.F_Corner
                };
            } catch (Exception argEx) {
                // Wraps any failure under the common translator exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.HighpassType)), argEx);
            }
        }
    }
}
