using System;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Firmware update of a device through the update pages of its maintenance system.
    /// </summary>
    public interface IFirmwareUpdateHelper : IDisposable
    {
        /// <summary>
        /// Uploads the firmware file, installs it and restarts the device into it.
        /// </summary>
        Task<CommunicationFinishedEventArgs> DoFirmwareUpdateAsync(string fileFullName);
    }
}
