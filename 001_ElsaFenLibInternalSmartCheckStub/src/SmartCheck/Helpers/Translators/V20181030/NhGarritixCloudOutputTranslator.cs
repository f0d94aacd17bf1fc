/*
 * Converts the cloud output block between the business entity and the service contract type. Its
 * four optional parts are the timer, the alarm trigger, the event trigger and the measurement job
 * list. Each part goes through the shared translation service only when it is present and stays
 * null otherwise. The property names differ between the sides: TimerOutput pairs with Timer, and
 * MeasurementJobOutput pairs with MeasurementJob. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<NhGarritixCloudOutput, GarritixCloudOutputType>
    {
        #region Protected methods

        /// <summary>
        /// The output is as sparse as the input: no missing part is created with defaults.
        /// </summary>
        protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service,
                                                                       NhGarritixCloudOutput value)
        {
            try
            {
                // The measurement jobs are translated as a whole array in one service call, not
                // element by element here. A null list stays null rather than becoming empty.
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
                // This message names the business type, while the reverse direction names the
                // contract type, so the text shows which direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudOutput)}",
                    ex);
            }
        }

        protected override NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service,
                                                                     GarritixCloudOutputType value)
        {
            try
            {
                // Each part is checked on its own. For example, a contract with only AlarmTrigger
                // set gives a business object whose TimerOutput, EventTrigger and
                // MeasurementJobOutput are all null.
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
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(GarritixCloudOutputType)}",
                    ex);
            }
        }

        #endregion // Protected methods
    }
}
