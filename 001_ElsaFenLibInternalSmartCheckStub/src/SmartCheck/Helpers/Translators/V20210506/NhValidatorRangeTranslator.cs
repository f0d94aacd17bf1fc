/*
 * Copies a validator range's lower and upper thresholds between the business entity and the
 * service type, one method per direction, with no conversion and no checks on the values.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        protected override ValidatorRangeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                // Thresholds are copied as they are, so a range whose lower value is above its
                // upper value passes through unchanged in either direction.
                return new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (Exception ex)
            {
                // Wrapping gives the same failure type as the other translators here, and the
                // original exception stays available as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidatorRange)}", ex);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                return new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorRangeType)}", ex);
            }
        }
    }
}
