/*
 * Converts a cloud output configuration between the business entity and the service contract type,
 * in both directions. It has four parts: timer, alarm trigger, event trigger and the measurement
 * job list. Each part is optional and is handed to the translator service for its own conversion,
 * so this class only checks whether a part is present and delegates its shape. A part that is null
 * on one side stays null on the other, so a partial configuration keeps its gaps after a round
 * trip.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhGarritixCloudOutputTranslator :
		EntityMapperTranslator<NhGarritixCloudOutput, GarritixCloudOutputType>
    {
        /// <summary>
        /// Builds the service object field by field. TimerOutput lands in Timer and
        /// MeasurementJobOutput lands in MeasurementJob, while the two trigger fields keep their
        /// names.
        /// </summary>
        protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
        {
            try
            {
                return new GarritixCloudOutputType
                {
					Timer = value.TimerOutput != null
						? service.Translate<TimerOuputType>(value.TimerOutput)
						: null,
					AlarmTrigger = value.AlarmTrigger != null
						? service.Translate<AlarmTriggerType>(value.AlarmTrigger)
						: null,
					EventTrigger = value.EventTrigger != null
						? service.Translate<EventTriggerType>(value.EventTrigger)
						: null,
					MeasurementJob = value.MeasurementJobOutput == null
						? null
						: service.Translate<MeasurementJobOutputType[]>(value.MeasurementJobOutput)
				};
            }
            catch (Exception ex)
            {
                // Any failure is rethrown here with the source type in the message and the
                // original kept as the inner exception. This includes one thrown by a nested
                // Translate call or by reading a null value.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudOutput)}", ex);
            }
        }

        /// <summary>
        /// Reverses BusinessToService. The measurement jobs are requested as an
        /// NhMeasurementJobOutput array, so converting each element rests on the service.
        /// </summary>
        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, GarritixCloudOutputType value)
        {
            try
            {
                return new NhGarritixCloudOutput
                {
                    TimerOutput = value.Timer != null
						? service.Translate<NhTimerOutput>(value.Timer)
						: null,
                    AlarmTrigger = value.AlarmTrigger == null
						? null
						: service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    EventTrigger = value.EventTrigger == null
						? null
						: service.Translate<NhEventTrigger>(value.EventTrigger),
					MeasurementJobOutput = value.MeasurementJob == null
						? null
						: service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudOutputType)}", ex);
            }
        }
    }
}
