namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhSpeedInputChannelTranslator</summary>
    public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        /// <inheritdoc />
        protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
        {return new SpeedInputChannelType();
        }

        /// <inheritdoc />
        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
        {return new NhSpeedInputChannel();
        }
    }
}
