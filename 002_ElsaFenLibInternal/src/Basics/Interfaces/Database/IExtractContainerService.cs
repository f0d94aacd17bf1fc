using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Turns a container file into named in-memory streams. It declares its own Dispose without
    /// deriving from IDisposable, so a using block cannot release it and callers must call Dispose
    /// explicitly.
    /// </summary>
    public interface IExtractContainerService
    {
        /// <summary>
        /// The container file must end with: container.scd2
        /// <para>Also <see cref="IDeviceInformationFromContainerService.ReadDeviceInformation"/></para>
        /// </summary>
        /// <param name="configFilePath"></param>
        /// <param name="automatic"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        IDictionary<string, MemoryStream> StreamContainer(string configFilePath, bool automatic, DeviceInformation device);

        /// <summary>
        /// Releases the resources of this instance.
        /// </summary>
        void Dispose();
    }
}
