/*
 * Maps a speed input channel between the business entity and the V20181030 service
 * SpeedInputChannelType by creating a new instance of the target type. No properties are carried
 * across in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpeedInputChannel"/>
    /// </summary>
    public class NhSpeedInputChannelTranslator :
        EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override SpeedInputChannelType BusinessToService(
            IEntityTranslatorService service,
            NhSpeedInputChannel value)
        {
            // The input value is never read, so the result holds only the default values of
            // SpeedInputChannelType.
            return new SpeedInputChannelType();
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpeedInputChannel ServiceToBusiness(
            IEntityTranslatorService service,
            SpeedInputChannelType value)
        {
            // The service value is ignored in this direction too; a new business object with
            // default values is returned for any input.
            return new NhSpeedInputChannel();
        }
    }
}
