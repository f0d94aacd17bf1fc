namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSimulatorChannelTranslator</summary>
    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        /// <inheritdoc />
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {return new SimulatorChannelType();
        }

        /// <inheritdoc />
        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {return new NhSimulatorChannel();
        }
    }
}
