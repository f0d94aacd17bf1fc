/*
 * Translates a timer-driven measurement schedule between business and service form. The start date
 * is copied as is, and the optional repetition rule is handed to the translator service. Failures
 * in either direction are wrapped in a CommunicationTranslatorException with the original
 * exception as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhJobConfigDetailsTimerMeasurementTranslator: EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                // A null Repetition stays null instead of being passed to the service, so a
                // schedule without repetition survives the round trip. StartDate has no Specified
                // flag and is copied directly.
                return new TimerMeasurementType
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetailsTimerMeasurement)), e);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, TimerMeasurementType value)
        {
            try
            {
                // The reverse direction requests NhRepetition from the service and applies the
                // same null check as above.
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimerMeasurementType)), e);
            }
        }
    }   
}
