/*
 * Copies a validator range, meaning its lower and upper threshold, both ways between
 * NhValidatorRange and ValidatorRangeType, field for field. Nothing checks that the lower
 * threshold is at most the upper one, so a reversed range passes through unchanged. A null input
 * makes the member access throw, and that exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                ValidatorRangeType serviceData = new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                };

                return serviceData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), exception);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                // This is the same field-for-field copy in reverse, so a range sent out and read
                // back keeps both thresholds as they were.
                NhValidatorRange businessData = new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold,
                };

                return businessData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorRangeType)), exception);
            }
        }
    }
}
