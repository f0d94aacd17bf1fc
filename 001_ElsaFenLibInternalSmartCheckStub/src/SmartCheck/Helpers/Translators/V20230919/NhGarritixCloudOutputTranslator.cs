/*
 * Converts cloud output settings between the business entity and the service type in both
 * directions. Each of the four parts (timer, alarm trigger, event trigger and the measurement job
 * list) goes through service.Translate only when it is not null. Names differ between the two
 * sides: TimerOutput maps to Timer and MeasurementJobOutput to MeasurementJob. Failures are
 * rethrown as CommunicationTranslatorException with the cause kept inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhGarritixCloudOutputTranslator
    /// </summary>
    public class NhGarritixCloudOutputTranslator : EntityMapperTranslator
        <NhGarritixCloudOutput, GarritixCloudOutputType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>GarritixCloudOutputType</returns>
        protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
        {
            try
            {
                // The measurement jobs are translated as a whole array type in one call, so
                // converting each element is left to the translator service.
                return new GarritixCloudOutputType()
                {
                    Timer = (value.TimerOutput != null) ? service.Translate<TimerOuputType>(value.TimerOutput) : null,
                    AlarmTrigger = (value.AlarmTrigger != null) ? service.Translate<AlarmTriggerType>(value.AlarmTrigger) : null,
                    EventTrigger = (value.EventTrigger != null) ? service.Translate<EventTriggerType>(value.EventTrigger) : null,
                    MeasurementJob = (value.MeasurementJobOutput == null) ? null : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJobOutput),
                };
            }
            catch (Exception e)
            {
                // The message names the business type, and the original exception stays attached
                // as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudOutput)}", e);
            }
        }

        /// <summary>
        /// This is the reverse of BusinessToService. The null checks are written both ways here,
        /// but each one keeps a null part as null.
        /// </summary>
        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, GarritixCloudOutputType value)
        {
            try
            {
                return new NhGarritixCloudOutput()
                {
                    TimerOutput = (value.Timer != null) ? service.Translate<NhTimerOutput>(value.Timer) : null,
                    AlarmTrigger = (value.AlarmTrigger == null) ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    EventTrigger = (value.EventTrigger == null) ? null : service.Translate<NhEventTrigger>(value.EventTrigger),
                    MeasurementJobOutput = (value.MeasurementJob == null) ? null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
                };
            }
            catch (Exception e)
            {
                // Here the message names the service type, which is the input of this direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(GarritixCloudOutputType)}", e);
            }
        }
    }
}
