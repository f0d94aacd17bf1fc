/*
 * Maps the timer measurement settings of a job configuration between the business entity and the
 * service type. StartDate is copied directly. The optional Repetition is converted through the
 * translation service only when present, so a null repetition stays null on the other side instead
 * of being passed to Translate. Failures are wrapped in a CommunicationTranslatorException naming
 * the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                return new TimerMeasurementType
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetailsTimerMeasurement)}", ex);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, TimerMeasurementType value)
        {
            try
            {
                // This is the same null guard in reverse: a timer without a Repetition comes back
                // as a business object whose Repetition is null, while StartDate is carried over
                // unchanged.
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerMeasurementType)}", ex);
            }
        }
    }
}
