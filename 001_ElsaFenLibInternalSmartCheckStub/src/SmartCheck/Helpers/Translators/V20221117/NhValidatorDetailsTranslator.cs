/*
 * Converts validator details, meaning a calculation type and a set of threshold ranges, between
 * NhValidatorDetails and ValidatorDetailsXmlType. The enum and the range array are each delegated
 * to the translator service. The range elements pass through the range translator's type pair.
 * Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType> {
        /// <summary>
        /// A missing calculation type is sent as calculation_type_dc, so the contract always carries a
        /// value.
        /// </summary>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value) {
            try {
                // ValidatorRange is handed to Translate without the null check used in the users
                // translators.
                return new ValidatorDetailsXmlType() {
                    CalculationType = value.CalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };
            } catch (Exception innerException) {
                // The wrapped message names NhValidatorDetails, and the original error is kept as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), innerException);
            }
        }

        /// <summary>
        /// CalculationType is always set to a value here, never null. A business object with no
        /// calculation type goes out as calculation_type_dc and comes back as that value's business
        /// equivalent, not as null.
        /// </summary>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value) {
            try {
                return new NhValidatorDetails() {
                    CalculationType = new Basics.Enumerations.TriggerValidatorCalculation?(service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange)
                };
            } catch (Exception innerException) {
                // The wrapped message names ValidatorDetailsXmlType, and the original error is
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), innerException);
            }
        }
    }
}
