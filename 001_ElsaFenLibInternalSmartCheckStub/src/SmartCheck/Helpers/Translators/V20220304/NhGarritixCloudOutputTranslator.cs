/*
 * Converts cloud output settings between business and service form, in both directions. Timer,
 * alarm trigger and event trigger are each translated by service.Translate when present. The
 * measurement job list is translated as a whole array in one call, not element by element.
 * Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput, C_SmartCheck.GarritixCloudOutputType> {
		protected override C_SmartCheck.GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput value) {
			try {
				// The business TimerOutput maps to the service Timer, and MeasurementJobOutput
				// maps to MeasurementJob. A null source member leaves the target member null: an
				// output with only an alarm trigger produces Timer, EventTrigger and
				// MeasurementJob all null.
				return new C_SmartCheck.GarritixCloudOutputType {
					Timer = value.TimerOutput != null ? service.Translate<C_SmartCheck.TimerOuputType>(value.TimerOutput) : null,
					AlarmTrigger = value.AlarmTrigger != null ? service.Translate<C_SmartCheck.AlarmTriggerType>(value.AlarmTrigger) : null,
					EventTrigger = value.EventTrigger != null ? service.Translate<C_SmartCheck.EventTriggerType>(value.EventTrigger) : null,
					MeasurementJob = value.MeasurementJobOutput == null ? null : service.Translate<C_SmartCheck.MeasurementJobOutputType[]>(value.MeasurementJobOutput),
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput)), ex);
			}
		}

		protected override B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.GarritixCloudOutputType value) {
			try {
				// On the way back, the timer and trigger parts become the business timer,
				// alarm-trigger and event-trigger types from the Email namespace, and the job
				// array becomes an NhMeasurementJobOutput array.
				return new B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput {
					TimerOutput = value.Timer == null ? null : service.Translate<B.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer),
					AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<B.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
					EventTrigger = value.EventTrigger == null ? null : service.Translate<B.BusinessEntities.Details.External.Email.NhEventTrigger>(value.EventTrigger),
					MeasurementJobOutput = value.MeasurementJob == null ? null : service.Translate<B.BusinessEntities.Details.External.NhMeasurementJobOutput[]>(value.MeasurementJob),
				};
			} catch(Exception ex) {
				// In this direction the message names the service type, whereas the
				// business-to-service direction names the business type.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.GarritixCloudOutputType)), ex);
			}
		}
	}
}
