/*
 * Copies the lower and upper thresholds of a validator range between the business entity and the
 * wire type, in both directions. Any failure is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                // No ordering between the thresholds is checked, so a lower of 5 and an upper of 2
                // pass through unchanged.
                var translatedValue = new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                // A null input ends up here, as the NullReferenceException from reading its
                // thresholds.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), ex);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                // Only the two thresholds exist on either side, so this copy is complete.
                var translatedValue = new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorRangeType)), ex);
            }
        }
    }
}
