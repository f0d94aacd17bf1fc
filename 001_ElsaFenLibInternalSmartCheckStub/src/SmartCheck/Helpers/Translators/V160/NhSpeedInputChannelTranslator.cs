/*
 * Maps speed input channels between the business and V160 service types by returning a new default
 * instance of the target type. The incoming value and the translator service are never read, so no
 * property crosses over, and a round trip yields defaults.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhSpeedInputChannel"/></item>
    /// <item>To the service type <see cref="SpeedInputChannelType"/></item>
    /// </list>
    /// </summary>
    public class NhSpeedInputChannelTranslator : EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        #region Methods

        /// <summary>
        /// There is no try/catch and no field access, so a null value produces a new object rather
        /// than an exception.
        /// </summary>
        protected override SpeedInputChannelType BusinessToService(IEntityTranslatorService service, NhSpeedInputChannel value)
        {
            return new SpeedInputChannelType();
        }

        protected override NhSpeedInputChannel ServiceToBusiness(IEntityTranslatorService service, SpeedInputChannelType value)
        {
            return new NhSpeedInputChannel();
        }

        #endregion
    }
}
