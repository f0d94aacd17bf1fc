/*
 * Converts an analog alarm output between the business entity and the V100 service type. The
 * runtime type of Item chooses the branch, so current and voltage outputs each map to their own
 * counterpart type. The output type is translated alongside through the translator service.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
	{

		protected override AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
		{
			try
			{
				// The type tests pick the target of the nested translation, and the branches
				// differ only in the type requested from service.Translate.
				if (value.Item is NhOutputCurrent)
				{
					var t_Result = new AnalogAlarmOutputType();

					t_Result.Item = service.Translate<OutputCurrentType>(value.Item);
					t_Result.OutputType = service.Translate<AnalogAlarmOutputTypeOutputType>(value.OutputType);

					return t_Result;
				}

				if (value.Item is NhOutputVoltage)
				{

					var t_Result = new AnalogAlarmOutputType();

					t_Result.Item = service.Translate<OutputVoltageType>(value.Item);
					t_Result.OutputType = service.Translate<AnalogAlarmOutputTypeOutputType>(value.OutputType);

					return t_Result;
				}

				// This line is reached for any other Item type, null included. Because it is
				// thrown inside the try, the caller receives it as the inner exception of the
				// Cannot translate wrapper.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogAlarmOutput)));
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogAlarmOutput)), ex);
			}
		}

		protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputType value)
		{
			try
			{
				if (value.Item is OutputCurrentType)
				{
					var t_Result = new NhAnalogAlarmOutput();

					t_Result.Item = service.Translate<NhOutputCurrent>(value.Item);
					// In both branches, OutputType goes through the translator service to
					// AnalogAlarmOutput.
					t_Result.OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType);

					return t_Result;
				}

				if (value.Item is OutputVoltageType)
				{

					var t_Result = new NhAnalogAlarmOutput();

					t_Result.Item = service.Translate<NhOutputVoltage>(value.Item);
					t_Result.OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType);

					return t_Result;
				}

				// As in BusinessToService, an unmatched or null Item ends up wrapped by the catch
				// below.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogAlarmOutput)));
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogAlarmOutput)), ex);
			}
		}
	}
}
