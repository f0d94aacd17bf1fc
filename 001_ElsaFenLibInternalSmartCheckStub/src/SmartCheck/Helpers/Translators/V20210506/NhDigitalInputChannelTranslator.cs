/*
 * Maps a digital input channel in both directions by returning a newly constructed instance of the
 * target type. Neither override reads the input value or uses the translator service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DigitalInputChannelType;

    public class NhDigitalInputChannelTranslator :
        EntityMapperTranslator<NhDigitalInputChannel, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value) => new ServiceEndpoint();

        /// <inheritdoc />
        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value) => new NhDigitalInputChannel();

        #endregion Protected methods
    }
}
