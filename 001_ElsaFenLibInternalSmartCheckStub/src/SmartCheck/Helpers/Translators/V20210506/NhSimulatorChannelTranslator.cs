/*
 * Pairs a simulator channel business object with its service contract type, in both directions,
 * without carrying any data across.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
	{
		/// <summary>
		/// Each method returns a new empty instance and never reads value, so a null input causes
		/// no exception here and no try/catch is used.
		/// </summary>
		protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
		{
			return new SimulatorChannelType();
		}

		protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
		{
			return new NhSimulatorChannel();
		}
	}
}
