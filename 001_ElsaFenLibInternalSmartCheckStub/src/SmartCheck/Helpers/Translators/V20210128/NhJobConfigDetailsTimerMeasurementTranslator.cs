/*
 * Translates a timer measurement job setting between business and service forms. The setting is
 * made of a start date and an optional repetition. The start date is copied as is, while a
 * repetition that is present is translated by the service into its counterpart type. Failures are
 * rethrown as CommunicationTranslatorException with the cause kept.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// translates <see cref="NhJobConfigDetailsTimerMeasurement"/>.
    /// </summary>
    public class NhJobConfigDetailsTimerMeasurementTranslator :
        EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service,
            NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                return new TimerMeasurementType
                {
                    Repetition = value.Repetition == null ? null :
                        service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetailsTimerMeasurement)}",
                    ex);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service,
            TimerMeasurementType value)
        {
            try
            {
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null :
                        service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (Exception ex)
            {
                // The message names the schema type, which tells this direction apart from the
                // forward one, whose message names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerMeasurementType)}",
                    ex);
            }
        }
    }
}
