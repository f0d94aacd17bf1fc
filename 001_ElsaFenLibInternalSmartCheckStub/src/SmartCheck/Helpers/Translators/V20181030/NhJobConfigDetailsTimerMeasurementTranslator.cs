/*
 * Converts the settings of a timer-driven measurement job, a start date and an optional
 * repetition, between business and service models. The date is copied directly and the repetition
 * goes through the translator service, with failures wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NhRepetition = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhRepetition;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                // A missing repetition stays null instead of being passed to the service, so a
                // timer with only a start date translates without error.
                return new TimerMeasurementType
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetailsTimerMeasurement)}", e);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, TimerMeasurementType value)
        {
            try
            {
                // The NhRepetition alias at the top selects the Details repetition entity as the
                // target; StartDate is copied as it is in both directions.
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerMeasurementType)}", e);
            }
        }
    }
}
