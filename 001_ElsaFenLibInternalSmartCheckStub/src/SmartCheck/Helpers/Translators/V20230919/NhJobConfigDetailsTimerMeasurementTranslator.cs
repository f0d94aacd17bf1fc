/*
 * Converts a timer-based measurement schedule between the business entity and the service type.
 * The start date is copied as is, and the optional repetition is converted through the translator
 * service. Any failure is rethrown as a CommunicationTranslatorException with the original as its
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.TimerMeasurementType
    /// </summary> 
    public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value) 
        {
            try
            {
                return new TimerMeasurementType()
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetailsTimerMeasurement)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, TimerMeasurementType value) 
        {
            try
            {
                return new NhJobConfigDetailsTimerMeasurement()
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerMeasurementType)}", e);
            }
        }
    }
}
