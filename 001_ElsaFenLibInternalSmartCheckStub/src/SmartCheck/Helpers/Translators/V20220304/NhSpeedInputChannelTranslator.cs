namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;

    /// <summary>
    /// Translator of <see cref="NhSpeedInputChannel"/>.
    /// </summary>
    public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SmartCheckV20220304.SpeedInputChannelType> {
        /// <summary>
        /// Translate from <see cref="NhSpeedInputChannel"/> to <see cref="SmartCheckV20220304.SpeedInputChannelType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.SpeedInputChannelType"/>.</returns>
        protected override SmartCheckV20220304.SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value) {
            // Returns an empty contract object; no field of the input is read, so a null value is
            // accepted.
            return new SmartCheckV20220304.SpeedInputChannelType();
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.SpeedInputChannelType"/> to <see cref="NhSpeedInputChannel"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSpeedInputChannel"/>.</returns>
        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.SpeedInputChannelType value) {
            // Returns an empty business object; no field of the input is read.
            return new NhSpeedInputChannel();
        }
    }
}
