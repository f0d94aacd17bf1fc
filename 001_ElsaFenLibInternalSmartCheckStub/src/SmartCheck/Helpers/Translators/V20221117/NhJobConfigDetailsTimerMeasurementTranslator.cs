/*
 * Converts a timer measurement setting between the business entity and TimerMeasurementType.
 * StartDate is copied as is, while Repetition is handed to the shared translator service, so
 * whichever translator handles that pair does the nested mapping. Failures in either direction,
 * including those from the nested translation, reach the caller as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobConfigDetailsTimerMeasurementTranslator :
        EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service,
            NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                // A missing Repetition stays null and is never passed to service.Translate, so a
                // measurement without repetition translates without calling the nested translator.
                return new TimerMeasurementType
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetailsTimerMeasurement)), e);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service,
            TimerMeasurementType value)
        {
            try
            {
                // This mirrors the outbound mapping: a null RepetitionType gives a null
                // NhRepetition, and StartDate passes straight back.
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimerMeasurementType)), e);
            }
        }
    }
}
