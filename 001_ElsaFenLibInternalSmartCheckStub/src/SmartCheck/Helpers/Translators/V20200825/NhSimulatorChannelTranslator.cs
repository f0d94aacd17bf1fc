/*
 * Translates a simulator channel in both directions by creating a new, empty object of the target
 * type. Nothing is read from the input value, so no data crosses over, and with no try block any
 * error propagates as it is.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {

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
