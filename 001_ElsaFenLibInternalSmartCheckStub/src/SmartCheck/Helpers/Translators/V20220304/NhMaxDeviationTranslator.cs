/*
 * Copies the MaxDeviation and Percentage members between the business entity NhMaxDeviation and
 * the service type MaxDeviationType, field for field, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhMaxDeviationTranslator : EntityMapperTranslator<NhMaxDeviation,
            MaxDeviationType>
    {
        protected override MaxDeviationType BusinessToService(IEntityTranslatorService service,
            NhMaxDeviation value)
        {
            // Both members are assigned without conversion. A null value makes the property reads
            // throw, and the catch rethrows that as CommunicationTranslatorException naming
            // NhMaxDeviation.
            try
            {
                return new MaxDeviationType
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMaxDeviation)}", e);
            }
        }

        protected override NhMaxDeviation ServiceToBusiness(IEntityTranslatorService service,
            MaxDeviationType value)
        {
            // The reverse direction wraps failures the same way, but the message names
            // MaxDeviationType.
            try
            {
                return new NhMaxDeviation()
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MaxDeviationType)}", e);
            }
        }
    }
}
