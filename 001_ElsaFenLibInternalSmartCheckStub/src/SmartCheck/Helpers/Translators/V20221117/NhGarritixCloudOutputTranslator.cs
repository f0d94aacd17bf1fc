/*
 * Converts the cloud output configuration (timer, alarm trigger, event trigger and measurement job
 * outputs) between the business entity and the V20221117 service type. Each member is handed to
 * the translator service only when it is non-null, and absent members stay null. The measurement
 * job outputs are translated as a whole array in a single Translate call rather than element by
 * element here. A failure in either direction comes back as a CommunicationTranslatorException
 * that wraps the original exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<NhGarritixCloudOutput, SmartCheckV20221117.GarritixCloudOutputType>
    {
        protected override SmartCheckV20221117.GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
        {
            try
            {
                // The business side names two members TimerOutput and MeasurementJobOutput, while
                // the service side uses Timer and MeasurementJob. These pairings are repeated in
                // reverse in ServiceToBusiness, so a rename must be made in both places.
                return new SmartCheckV20221117.GarritixCloudOutputType
                {
                    Timer            = value.TimerOutput != null ? service.Translate<SmartCheckV20221117.TimerOuputType>(value.TimerOutput) : null,
                    AlarmTrigger     = value.AlarmTrigger != null ? service.Translate<SmartCheckV20221117.AlarmTriggerType>(value.AlarmTrigger) : null,
                    EventTrigger     = value.EventTrigger != null ? service.Translate<SmartCheckV20221117.EventTriggerType>(value.EventTrigger) : null,
                    MeasurementJob   = value.MeasurementJobOutput != null ? service.Translate<SmartCheckV20221117.MeasurementJobOutputType[]>(value.MeasurementJobOutput) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudOutput)}", ex);
            }
        }

        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.GarritixCloudOutputType value)
        {
            try
            {
                // Only a null MeasurementJob skips translation here. An empty array is still
                // passed to the translator service as an array.
                return new NhGarritixCloudOutput
                {
                    TimerOutput           = value.Timer != null ? service.Translate<NhTimerOutput>(value.Timer) : null,
                    AlarmTrigger          = value.AlarmTrigger != null ? service.Translate<NhAlarmTrigger>(value.AlarmTrigger) : null,
                    EventTrigger          = value.EventTrigger != null ? service.Translate<NhEventTrigger>(value.EventTrigger) : null,
                    MeasurementJobOutput  = value.MeasurementJob != null ? service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.GarritixCloudOutputType)}", ex);
            }
        }
    }
}
