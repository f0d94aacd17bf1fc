/*
 * Maps simulator channel settings between business and service types by returning a new, empty
 * object of the target type in each direction. No input property is carried across and the
 * translator service is not used.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSimulatorChannelTranslator
    /// </summary>
    public class NhSimulatorChannelTranslator : EntityMapperTranslator
        <NhSimulatorChannel, SimulatorChannelType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SimulatorChannelType</returns>
        protected override SimulatorChannelType BusinessToService(IEntityTranslatorService service, NhSimulatorChannel value)
        {
            // The value parameter is never read, so a null input also yields an empty
            // SimulatorChannelType without any exception.
            return new SimulatorChannelType()
            {
            };
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSimulatorChannel</returns>
        protected override NhSimulatorChannel ServiceToBusiness(IEntityTranslatorService service, SimulatorChannelType value)
        {
            // The reverse direction likewise returns a new NhSimulatorChannel with default
            // properties, whatever the input.
            return new NhSimulatorChannel()
            {
            };
        }
    }
}
