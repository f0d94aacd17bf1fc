/*
 * Maps a speed input channel in both directions without carrying any data. Each call just returns
 * a fresh, empty instance of the target type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSpeedInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        #region Overrides of EntityMapperTranslator

        protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
        {
            // Nothing is read from value, so a null input still produces an empty
            // SpeedInputChannelType, and any data on the business object is not carried over.
            return new SpeedInputChannelType();
        }

        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
        {
            // Likewise returns an empty NhSpeedInputChannel without reading the service object.
            return new NhSpeedInputChannel();
        }

        #endregion
    }
}
