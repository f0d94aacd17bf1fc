using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    /// <summary>
    /// Contains two <see cref="NhBaseReadWriteType"/> objects:
    /// <see cref="NhConfigurationReadWriteType"/> and <see cref="NhMachineStructureReadWriteType"/>
    /// Returned by the DataExchange of the Client to programatically retrieve Configuration and Machine Structure data
    /// </summary>
    /// <remarks>This container is neccessary, because the WCF-Service can only transfer raw xml - if each element separatly.</remarks>
    public class NhSmartcheckConfigurationAndStructure : IWebSvcExchangeType
    {
        /// <summary>
        /// Gets or sets the wrapped configuration object
        /// </summary>
        public NhConfigurationReadWriteType NhConfigurationReadWrite { get; set; }

        /// <summary>
        /// Gets or sets the wrapped machine structure object
        /// </summary>
        public NhMachineStructureReadWriteType NhMachineStructureReadWrite { get; set; }
    }
}
