/*
 * Translates a simulator channel between NhSimulatorChannel and SimulatorChannelType by returning
 * a new default instance of the target type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            // The input is not read and the service is not used, so no data crosses. Neither
            // direction wraps exceptions.
            return new SimulatorChannelType();
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            return new NhSimulatorChannel();
        }
    }
}
