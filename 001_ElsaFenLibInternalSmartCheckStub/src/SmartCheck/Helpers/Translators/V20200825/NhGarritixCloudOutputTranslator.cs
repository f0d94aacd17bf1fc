/*
 * Converts a cloud output between its business entity and its service contract type, part by part.
 * Each of the four parts (timer, alarm trigger, event trigger and the measurement-job array) is
 * passed to the IEntityTranslatorService only when it is present. An absent part stays null on the
 * other side. Both directions run inside try blocks, so any failure surfaces as a
 * CommunicationTranslatorException, including one thrown by a nested translation.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<NhGarritixCloudOutput, GarritixCloudOutputType>
    {

        protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
        {

            try
            {
                // A null part is never passed to service.Translate, so a partly filled output
                // comes back with the same parts missing. MeasurementJobOutput is handed to the
                // service as one whole array.
                return new GarritixCloudOutputType
                {

                    Timer = value.TimerOutput != null ? service.Translate<TimerOuputType>(value.TimerOutput) : default,
                    AlarmTrigger = value.AlarmTrigger != null ? service.Translate<AlarmTriggerType>(value.AlarmTrigger) : default,
                    EventTrigger = value.EventTrigger != null ? service.Translate<EventTriggerType>(value.EventTrigger) : default,
                    MeasurementJob = value.MeasurementJobOutput == null ? default : service.Translate<MeasurementJobOutputType[]>(value.MeasurementJobOutput)

                };
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, and the message names the
                // source type, so a caller can tell which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhGarritixCloudOutput)), e);
            }
        }

        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, GarritixCloudOutputType value)
        {
            try
            {
                // The timer and trigger targets are business types from the Email namespace,
                // written out in full because that namespace is not imported in this file.
                return new NhGarritixCloudOutput
                {

                    TimerOutput = value.Timer != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer) : default,
                    AlarmTrigger = value.AlarmTrigger == null ? default : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
                    EventTrigger = value.EventTrigger == null ? default : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTrigger>(value.EventTrigger),
                    MeasurementJobOutput = value.MeasurementJob == null ? default : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(GarritixCloudOutputType)), e);
            }
        }
    }
}
