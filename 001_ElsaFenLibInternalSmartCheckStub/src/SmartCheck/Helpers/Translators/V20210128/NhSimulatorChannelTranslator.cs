/*
 * Maps a simulator channel between the business entity and the service contract type by creating a
 * new empty instance on the target side.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSimulatorChannelTranslator :
		EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        /// <summary>
        /// Neither the input nor the service is read, so a null value raises no exception here and
        /// no members are carried over.
        /// </summary>
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            return new SimulatorChannelType ();
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            return new NhSimulatorChannel ();
        }
    }
}
