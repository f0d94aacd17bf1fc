/*
 * Copies a validator threshold range, its lower and upper bounds, between NhValidatorRange and
 * ValidatorRangeType in both directions, with no conversion. Any failure is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType> {
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value) {
            try {
                // Both thresholds are copied as they are. No ordering between lower and upper is
                // enforced here.
                return new ValidatorRangeType() { LowerThreshold = value.LowerThreshold, UpperThreshold = value.UpperThreshold };
            } catch (Exception innerException) {
                // If value is null, the property access throws and the error is wrapped with the
                // business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), innerException);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value) {
            try {
                // This is the mirror of the outgoing copy. Thresholds pass through unchanged and
                // unchecked.
                return new NhValidatorRange() { LowerThreshold = value.LowerThreshold, UpperThreshold = value.UpperThreshold };
            } catch (Exception innerException) {
                // The wrapped message names ValidatorRangeType, and the original error is kept as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorRangeType)), innerException);
            }
        }
    }
}
