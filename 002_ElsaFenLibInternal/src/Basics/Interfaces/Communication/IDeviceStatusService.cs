namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System.Collections.Generic;

    /// <summary>
    /// Overall device status service.
    /// </summary>
    /// <remarks>
    /// Queries the services which hold a device status.
    /// </remarks>
    public interface IDeviceStatusService : IDeviceStatusQuery
    {
        /// <summary>
        /// Gets the services to call in node status service.
        /// </summary>
        /// <value>
        /// The services in node status service.
        /// </value>
        List<IDeviceStatusQuery> ServicesToCall { get; }
    }
}
