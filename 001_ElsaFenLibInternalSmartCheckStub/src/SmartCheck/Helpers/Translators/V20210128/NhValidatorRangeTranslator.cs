/*
 * Copies one validator range's LowerThreshold and UpperThreshold between NhValidatorRange and
 * ValidatorRangeType, field for field in each direction. Neither method converts a value or calls
 * the service. Failures are rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                // The thresholds are assigned as they are, with no check or reordering, so a lower
                // threshold above the upper one passes through unchanged.
                return new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), ex);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                // This is the same plain copy in reverse, so a round trip leaves both thresholds
                // as they were.
                return new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorRangeType)), ex);
            }
        }
    }
}
