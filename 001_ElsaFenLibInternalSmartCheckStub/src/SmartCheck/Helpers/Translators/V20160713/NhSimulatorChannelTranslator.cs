/*
 * Pairs NhSimulatorChannel with SimulatorChannelType by creating a new default instance of the
 * target type in both directions.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            // Neither service nor value is read here, so the output never depends on the input and
            // no exception wrapping is applied.
            return new SimulatorChannelType();
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            return new NhSimulatorChannel();
        }
    }
}
