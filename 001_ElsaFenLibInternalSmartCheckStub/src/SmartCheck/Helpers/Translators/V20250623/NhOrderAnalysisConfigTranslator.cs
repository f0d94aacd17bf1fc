/*
 * Maps order-analysis settings between the business entity and the service contract type in both
 * directions. Numeric limits are copied directly, and nothing is passed through the translator
 * service. On the contract side, optional counts travel as a value plus a Specified flag, and the
 * digital pulse channel identifier travels as a string. Either method wraps any failure in a
 * CommunicationTranslatorException that names the type it started from.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOrderAnalysisConfigTranslator : EntityMapperTranslator<NhOrderAnalysisConfig, OrderAnalysisConfigType>
	{
		protected override OrderAnalysisConfigType BusinessToService(IEntityTranslatorService service, NhOrderAnalysisConfig value)
		{
			try
			{
				// An absent MinimumOrders goes out as 0 with MinimumOrdersSpecified set to false,
				// so the receiver reads the flag rather than the zero to know the value was not
				// set. Averages follows the same pattern.
				return new OrderAnalysisConfigType
				{
					MinimumRotationalSpeed = value.MinimumRotationalSpeed,
					PulsesPerRevolution = value.PulsesPerRevolution,
					MaximumOrders = value.MaximumOrders,
					MinimumOrders = (uint)(value.MinimumOrders ?? 0),
					MinimumOrdersSpecified = value.MinimumOrders.HasValue,
					MaximumRotationalSpeed = value.MaximumRotationalSpeed,
					DigitalPulseChannel = value.DigitalPulseChannel.ToString(),
					Averages = (uint)(value.Averages ?? 0),
					AveragesSpecified = value.Averages.HasValue
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOrderAnalysisConfig)}", inner);
			}
		}

		protected override NhOrderAnalysisConfig ServiceToBusiness(IEntityTranslatorService service, OrderAnalysisConfigType value)
		{
			try
			{
				// The Specified flags turn back into null when false. The channel string is parsed
				// with new Guid, which throws on a null or malformed string, and that error
				// surfaces wrapped by the catch below.
				return new NhOrderAnalysisConfig
				{
					MinimumRotationalSpeed = value.MinimumRotationalSpeed,
					PulsesPerRevolution = value.PulsesPerRevolution,
					MaximumOrders = value.MaximumOrders,
					MinimumOrders = value.MinimumOrdersSpecified ? value.MinimumOrders : (uint?)null,
					MaximumRotationalSpeed = value.MaximumRotationalSpeed,
					DigitalPulseChannel = new Guid(value.DigitalPulseChannel),
					Averages = value.AveragesSpecified ? value.Averages : (uint?)null
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OrderAnalysisConfigType)}", inner);
			}
		}
	}
}
