namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Machine;

    /// <summary>
    /// Translator of <see cref="NhStructureDetails"/>.
    /// </summary>
    public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, SmartCheckV20220304.StructureDetailsXmlType> {
        /// <summary>
        /// Translate from <see cref="NhStructureDetails"/> to <see cref="SmartCheckV20220304.StructureDetailsXmlType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.StructureDetailsXmlType"/>.</returns>
        protected override SmartCheckV20220304.StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value) {
            // Parameters is assigned directly, so both objects refer to whatever that member holds
            // and no conversion of its contents takes place.
            try {
                return new SmartCheckV20220304.StructureDetailsXmlType {
                    Parameters = value.Parameters
                };
            } catch (Exception argEx) {
                // A null value throws inside the try and gets wrapped.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureDetails)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.StructureDetailsXmlType"/> to <see cref="NhStructureDetails"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhStructureDetails"/>.</returns>
        protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.StructureDetailsXmlType value) {
            // Parameters is passed straight through to the business object in the same way.
            try {
                return new NhStructureDetails {
                    Parameters = value.Parameters
                };
            } catch (Exception argEx) {
                // Wraps any failure under the common translator exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.StructureDetailsXmlType)), argEx);
            }
        }
    }
}
