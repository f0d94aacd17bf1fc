/*
 * Maps simulator channels between the business entity and the V20221117 service type without
 * copying any data. Each direction returns a new, empty instance and ignores its input.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SmartCheckV20221117.SimulatorChannelType>
    {
        protected override SmartCheckV20221117.SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            // The incoming value is never read, so even a null input yields a new instance and no
            // data reaches the other side.
            return new SmartCheckV20221117.SimulatorChannelType { };
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SimulatorChannelType value)
        {
            return new NhSimulatorChannel { };
        }
    }
}
