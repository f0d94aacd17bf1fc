/*
 * Converts the cloud output configuration between NhGarritixCloudOutput and
 * GarritixCloudOutputType in both directions. Each of its four parts is a nested entity translated
 * through the shared IEntityTranslatorService: the timer, the alarm trigger, the event trigger and
 * the array of measurement job outputs. A part is translated only when it is present. Errors from
 * any part are rethrown as CommunicationTranslatorException with the original error attached.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<NhGarritixCloudOutput, GarritixCloudOutputType>
    {
        protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
        {
            try
            {
                // Property names differ between the two sides: TimerOutput becomes Timer and
                // MeasurementJobOutput becomes MeasurementJob. The measurement jobs are translated
                // as a whole array in one service call.
                return new GarritixCloudOutputType
                {
                    Timer = value.TimerOutput != null ? service.Translate<TimerOuputType>(value.TimerOutput) : null,
                    AlarmTrigger = value.AlarmTrigger != null ? service.Translate<AlarmTriggerType>(value.AlarmTrigger) : null,
                    EventTrigger = value.EventTrigger != null ? service.Translate<EventTriggerType>(value.EventTrigger) : null,
                    MeasurementJob = value.MeasurementJobOutput == null ? null : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJobOutput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudOutput)}", ex);
            }
        }

        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, GarritixCloudOutputType value)
        {
            try
            {
                // The business-side timer and trigger types come from the Email namespace of the
                // business entities, so the cloud output reuses those entity types.
                return new NhGarritixCloudOutput
                {
                    TimerOutput = value.Timer != null ? service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer) : null,
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTrigger>(value.EventTrigger),
                    MeasurementJobOutput = value.MeasurementJob == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob),
                };
            }
            catch (Exception ex)
            {
                // The wrapped exception here names the service type, while BusinessToService names
                // the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudOutputType)}", ex);
            }
        }
    }
}
