namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Translator of <see cref="NhStorageSettings"/>.
    /// </summary>
    public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, SmartCheckV20220304.StorageSettingsType> {
        /// <summary>
        /// Translate from <see cref="NhStorageSettings"/> to <see cref="SmartCheckV20220304.StorageSettingsType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.StorageSettingsType"/>.</returns>
        protected override SmartCheckV20220304.StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value) {
            // The logbook entry count is copied unchanged; no range check is made.
            try {
                return new SmartCheckV20220304.StorageSettingsType {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            } catch (Exception argEx) {
                // A null value lands here and is reported as a failed translation of the business
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStorageSettings)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.StorageSettingsType"/> to <see cref="NhStorageSettings"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhStorageSettings"/>.</returns>
        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.StorageSettingsType value) {
            // Reverse direction of the same single-field copy.
            try {
                return new NhStorageSettings {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            } catch (Exception argEx) {
                // Wraps any failure, including a null value, in CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.StorageSettingsType)), argEx);
            }
        }
    }
}
