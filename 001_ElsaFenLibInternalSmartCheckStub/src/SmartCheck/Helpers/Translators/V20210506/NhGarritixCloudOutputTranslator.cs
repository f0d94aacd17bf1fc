/*
 * Converts a cloud output configuration between its business form and its service contract form,
 * in both directions. Each of its four child parts is handed to the shared translator service only
 * when it is non-null, so a missing part stays null and is never translated: a timer, an alarm
 * trigger, an event trigger and an array of measurement job outputs. Any exception raised while
 * building the result, including one from a nested translation, is rethrown as a
 * CommunicationTranslatorException. That exception names the source type and keeps the original as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhGarritixCloudOutputTranslator : EntityMapperTranslator<NhGarritixCloudOutput, GarritixCloudOutputType>
	{
		/// <summary>
		/// Two property names differ between the sides: TimerOutput becomes Timer, and
		/// MeasurementJobOutput becomes MeasurementJob. A renamed field must therefore be changed
		/// here and in ServiceToBusiness together.
		/// </summary>
		protected override GarritixCloudOutputType BusinessToService(IEntityTranslatorService service, NhGarritixCloudOutput value)
		{
			// If value itself is null, the first property read throws NullReferenceException,
			// which the catch below wraps like any other failure.
			try
			{
				// The measurement job array goes to Translate as one array type in a single call,
				// not element by element.
				return new GarritixCloudOutputType()
				{
					Timer = value.TimerOutput != null ? service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.TimerOuputType>(value.TimerOutput) : null,
					AlarmTrigger = value.AlarmTrigger != null ? service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.AlarmTriggerType>(value.AlarmTrigger) : null,
					EventTrigger = value.EventTrigger != null ? service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.EventTriggerType>(value.EventTrigger) : null,
					MeasurementJob = value.MeasurementJobOutput == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.MeasurementJobOutputType[]>(value.MeasurementJobOutput),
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
				return new NhGarritixCloudOutput()
				{
					TimerOutput = value.Timer != null ? service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhTimerOutput>(value.Timer) : null,
					AlarmTrigger = value.AlarmTrigger == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhAlarmTrigger>(value.AlarmTrigger),
					EventTrigger = value.EventTrigger == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTrigger>(value.EventTrigger),
					MeasurementJobOutput = value.MeasurementJob == null ? null : service.Translate<NhMeasurementJobOutput[]>(value.MeasurementJob),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudOutputType)}", ex);
			}
		}
	}
}
