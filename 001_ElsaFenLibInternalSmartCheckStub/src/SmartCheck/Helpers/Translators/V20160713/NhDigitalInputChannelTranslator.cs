/*
 * Pairs a digital input channel entity with its contract type without moving any data. Each
 * direction returns a new, empty object of the target type and ignores both the input and the
 * translation service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDigitalInputChannel" />.
    /// </summary>
    public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, DigitalInputChannelType>
    {
        protected override DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
        {
            return new DigitalInputChannelType();
        }

        /// <summary>
        /// Because the input is never read, even a null value yields a new empty entity, and no
        /// exception wrapping takes place.
        /// </summary>
        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalInputChannelType value)
        {
            return new NhDigitalInputChannel();
        }
    }
}
