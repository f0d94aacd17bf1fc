namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhSpecificationDemodulator"/>.
    /// </summary>
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, SmartCheckV20220304.DemodulatorType> {
        /// <summary>
        /// Translate from <see cref="NhSpecificationDemodulator"/> to <see cref="SmartCheckV20220304.DemodulatorType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.DemodulatorType"/>.</returns>
        protected override SmartCheckV20220304.DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value) {
            // The contract type is built with no fields copied from the input, so the input is
            // never read and a null value still gives a new instance.
            return new SmartCheckV20220304.DemodulatorType();
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.DemodulatorType"/> to <see cref="NhSpecificationDemodulator"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpecificationDemodulator"/>.</returns>
        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.DemodulatorType value) {
            // Returns an empty business object whatever the input, so this direction never throws
            // from here.
            return new NhSpecificationDemodulator();
        }
    }
}
