using System;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// An Interface to handle configuration informations
    /// </summary>
    public interface IConfigurationInfo
    {
        /// <summary>
        /// Gets the name of the job by guid.
        /// </summary>
        /// <param name="jobUuid">The UUID.</param>
        /// <returns>name of the job</returns>
        string GetJobNameByGuid(Guid jobUuid);

        /// <summary>
        /// Gets the name of the characteristic value by its guid..
        /// </summary>
        /// <param name="characteristicValueUuid">The characteristic value UUID.</param>
        /// <returns>name of characteristic value</returns>
        string GetCharacteristicValueNameByGuid(Guid characteristicValueUuid);

        /// <summary>
        /// Only called from the CommunicationService, when we are offline
        /// Reset the device info to default, if the device is already in the database.
        /// </summary>
        /// <param name="deviceInfo">The device information.</param>
        void ReconcileDeviceInfo(VhfDeviceInfo deviceInfo);
    }
}
