/*
 * Maps simulator channels between the business and V160 service types by creating a new instance
 * of the target type with default values. Neither method reads the incoming value or the
 * translator service, so no property crosses over, and a round trip yields defaults.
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
    /// <item>From the business type <see cref="NhSimulatorChannel"/></item>
    /// <item>To the service type <see cref="SimulatorChannelType"/></item>
    /// </list>
    /// </summary>
    public class NhSimulatorChannelTranslator : EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        #region Methods

        /// <summary>
        /// There is no try/catch here, so nothing is wrapped; the constructor call is the only work
        /// done.
        /// </summary>
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            return new SimulatorChannelType();
        }

        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            return new NhSimulatorChannel();
        }

        #endregion
    }
}
