/*
 * Maps NhSimulatorChannel to SimulatorChannelType and back by creating a new, empty instance of
 * the target type; no member of the input is read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        #region IEntityMapperTranslatorBase<NhSimulatorChannel, SimulatorChannelType> Members

        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            // The argument is ignored and there is no try block, so nothing here is wrapped in
            // CommunicationTranslatorException as in the sibling translators.
            return new SimulatorChannelType();
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            return new NhSimulatorChannel();
        }

        #endregion
    }
}
