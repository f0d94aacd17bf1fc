/*
 * Converts the timer part of a job configuration, a start date plus an optional repetition,
 * between NhJobConfigDetailsTimerMeasurement and TimerMeasurementType. StartDate is assigned
 * straight across, while the repetition is delegated to the IEntityTranslatorService, so a
 * repetition translator must be registered there. Failures are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    
    
    public class NhJobConfigDetailsTimerMeasurementTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType>
    {
        
        /// <summary>
        /// A null Repetition is left null instead of being passed to the service, so a timer
        /// without a repetition maps to one with Repetition unset. StartDate has no Specified flag
        /// and is assigned directly.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType
                {
                    Repetition = (value.Repetition == null) ? null : service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.RepetitionType>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement)), exception);
            }
        }
        
        /// <summary>
        /// The reverse mapping uses the same null guard on Repetition, so a missing repetition
        /// stays null in both directions of a round trip.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = (value.Repetition == null) ? null : service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition),
                    StartDate = value.StartDate
                };
            }
            catch (global::System.Exception exception)
            {
                // Wraps errors, including those raised by the nested repetition translation, and
                // names TimerMeasurementType as the type that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.TimerMeasurementType)), exception);
            }
        }
    }
}
