/*
 * Copies a maximum-deviation setting between NhMaxDeviation and MaxDeviationType in both
 * directions. MaxDeviation and Percentage are assigned as they are, with no conversion. Any
 * exception raised during the copy comes back as CommunicationTranslatorException carrying the
 * original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMaxDeviationTranslator : EntityMapperTranslator<NhMaxDeviation, MaxDeviationType>
    {
        /// <inheritdoc />
        protected override MaxDeviationType BusinessToService(IEntityTranslatorService service, NhMaxDeviation value)
        {
            try
            {
                return new MaxDeviationType
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage
                };
            }
            catch (Exception e)
            {
                // The message names the source type NhMaxDeviation, so a failure shows which
                // direction broke.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMaxDeviation)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhMaxDeviation ServiceToBusiness(IEntityTranslatorService service, MaxDeviationType value)
        {
            try
            {
                return new NhMaxDeviation
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage
                };
            }
            catch (Exception e)
            {
                // The message names MaxDeviationType here, the mirror of the business-to-service
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MaxDeviationType)}", e);
            }
        }
    }
}
