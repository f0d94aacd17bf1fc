/*
 * Converts an e-mail output between business and service form. Body, Recipient, Subject and
 * ArchivedData are copied directly. The measurement jobs are translated as one whole array. The
 * timer, alarm trigger and event trigger are translated only when present, so a missing one stays
 * null. Localization is handed to the service unconditionally. Each nested object is requested by
 * its target type. Failures in either direction are rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.External;
    using NhBusinessEntities.BusinessEntities.Details.External.Email;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.EmailOutputType;

    public class NhEmailOutputTranslator :
        EntityMapperTranslator<NhEmailOutput, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhEmailOutput value)
        {
            try
            {
                // MeasurementJob is requested as a MeasurementJobOutputType array in a single
                // call, so the service handles the array element by element. The null guards on
                // MeasurementJob, Timer, AlarmTrigger and EventTrigger skip the service call
                // entirely when the value is missing.
                var serviceValue = new ServiceEndpoint
                {
                    Body = value.Body,
                    MeasurementJob =
                        value.MeasurementJob == null ?
                            null :
                            service.Translate<SmartCheckStub.SmartCheckV20210506.MeasurementJobOutputType[]>(
                            value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<SmartCheckStub.SmartCheckV20210506.TimerOuputType>(value.Timer),
                    Localization = service.Translate<SmartCheckStub.SmartCheckV20210506.LocalizationType>(value.Localization),
                    AlarmTrigger =
                        value.AlarmTrigger == null ?
                            null :
                            service.Translate<SmartCheckStub.SmartCheckV20210506.AlarmTriggerType>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger =
                        value.EventTrigger == null ?
                            null :
                            service.Translate<SmartCheckStub.SmartCheckV20210506.EventTriggerType>(value.EventTrigger)
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhEmailOutput)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhEmailOutput ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // This is the same shape in reverse. The service array comes back as an
                // NhMeasurementJobOutput array, and the guarded members stay null when absent.
                // Localization is translated to NhEmailOutputLocalization without a guard.
                var businessEntity = new NhEmailOutput
                {
                    Body = value.Body,
                    MeasurementJob =
                        value.MeasurementJob == null ?
                            null :
                            service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
                    Recipient = value.Recipient,
                    Subject = value.Subject,
                    Timer = value.Timer == null ? null : service.Translate<NhTimerOutput>(value.Timer),
                    Localization = service.Translate<NhEmailOutputLocalization>(value.Localization),
                    AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<NhAlarmTrigger>(value.AlarmTrigger),
                    ArchivedData = value.ArchivedData,
                    EventTrigger = value.EventTrigger == null ? null : service.Translate<NhEventTrigger>(value.EventTrigger)
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, and the caught exception is kept as the
                // inner exception.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
