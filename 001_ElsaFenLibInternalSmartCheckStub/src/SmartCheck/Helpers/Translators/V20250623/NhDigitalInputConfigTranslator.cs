/*
 * Converts the configuration of a digital input between the business entity and the 20250623
 * service type. Hysteresis, logic and signal threshold are copied as they are. Pulses per
 * revolution and speed type are optional on the service side and are marked by Specified flags.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, NsSmartCheckService20250623.DigitalInputConfigType>
	{
		protected override NsSmartCheckService20250623.DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
		{
			try
			{
				// A null PulsesPerRevolution is sent as 0 with its flag false, while 60 is sent as
				// 60 with its flag true. A Disabled speed type skips the translator service and is
				// sent as DISABLED with SpeedTypeSpecified false. Every other speed type is
				// translated and flagged true.
				return new NsSmartCheckService20250623.DigitalInputConfigType()
				{
					Hysteresis = value.Hysteresis,
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolution.GetValueOrDefault(),
					PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
					SignalThreshold = value.SignalThreshold,
					SpeedType = value.SpeedType == Basics.Enumerations.SpeedTypeEnum.Disabled ? NsSmartCheckService20250623.SpeedTypeType.DISABLED : service.Translate<NsSmartCheckService20250623.SpeedTypeType>(value.SpeedType),
					SpeedTypeSpecified = value.SpeedType != Basics.Enumerations.SpeedTypeEnum.Disabled
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalInputConfig)}", e);
			}
		}

		protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DigitalInputConfigType value)
		{
			try
			{
				// An unset speed flag gives Disabled whatever SpeedType holds, so Disabled
				// round-trips as Disabled. An unset pulses flag gives null.
				return new NhDigitalInputConfig()
				{
					Hysteresis = value.Hysteresis,
					Logic = value.Logic,
					PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? new int?(value.PulsesPerRevolution) : null,
					SignalThreshold = value.SignalThreshold,
					SpeedType = value.SpeedTypeSpecified ? service.Translate<Basics.Enumerations.SpeedTypeEnum>(value.SpeedType) : Basics.Enumerations.SpeedTypeEnum.Disabled
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DigitalInputConfigType)}", e);
			}
		}
	}
}
