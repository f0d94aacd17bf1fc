/*
 * Maps a simulator channel between the business entity and the V20181030 service
 * SimulatorChannelType by creating a new instance of the target type. No properties are carried
 * across in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSimulatorChannel"/>
    /// </summary>
    public class NhSimulatorChannelTranslator :
        EntityMapperTranslator<NhSimulatorChannel, SimulatorChannelType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override SimulatorChannelType BusinessToService(
            IEntityTranslatorService service,
            NhSimulatorChannel value)
        {
            // The input value is never read, so the result keeps only the service type's default
            // values.
            return new SimulatorChannelType();
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSimulatorChannel ServiceToBusiness(
            IEntityTranslatorService service,
            SimulatorChannelType value)
        {
            // The service value is ignored as well; a new business object with default values is
            // returned, whatever was passed in.
            return new NhSimulatorChannel();
        }
    }
}
