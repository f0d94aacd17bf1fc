namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    /// <summary>
    /// Translator of <see cref="NhStandardDeviation"/>.
    /// </summary>
    public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, SmartCheckV20220304.StandardDeviationType> {
        /// <summary>
        /// Translate from <see cref="NhStandardDeviation"/> to <see cref="SmartCheckV20220304.StandardDeviationType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.StandardDeviationType"/>.</returns>
        protected override SmartCheckV20220304.StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value) {
            // Both alarm limits are copied unchanged. No ordering is enforced between the
            // pre-alarm and main-alarm values.
            try {
                return new SmartCheckV20220304.StandardDeviationType {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            } catch (Exception argEx) {
                // A null value throws here and is wrapped together with its cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStandardDeviation)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.StandardDeviationType"/> to <see cref="NhStandardDeviation"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhStandardDeviation"/>.</returns>
        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.StandardDeviationType value) {
            // Reverse direction of the same two-limit copy.
            try {
                return new NhStandardDeviation {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            } catch (Exception argEx) {
                // Wraps any failure under the common translator exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.StandardDeviationType)), argEx);
            }
        }
    }
}
