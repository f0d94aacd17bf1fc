/*
 * Copies the two fields of a maximum-deviation setting, MaxDeviation and Percentage, between the
 * business and service types in both directions, and wraps any failure in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMaxDeviationTranslator : EntityMapperTranslator<NhMaxDeviation, MaxDeviationType>
    {
        protected override MaxDeviationType BusinessToService(IEntityTranslatorService service, NhMaxDeviation value)
        {
            try
            {
                // Fields are assigned directly with no range check, so whatever values the
                // business object holds are sent as they are.
                return new MaxDeviationType
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMaxDeviation)}", ex);
            }
        }

        protected override NhMaxDeviation ServiceToBusiness(IEntityTranslatorService service, MaxDeviationType value)
        {
            try
            {
                // Mirrors the outgoing mapping field for field and does not use the translator
                // service.
                return new NhMaxDeviation
                {
                    MaxDeviation = value.MaxDeviation,
                    Percentage = value.Percentage
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MaxDeviationType)}", ex);
            }
        }
    }
}
