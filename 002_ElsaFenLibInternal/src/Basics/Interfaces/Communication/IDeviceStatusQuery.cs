namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// A service which holds a device status.
    /// </summary>
    public interface IDeviceStatusQuery
    {
        /// <summary>
        /// Refreshes the status.
        /// </summary>
        void RefreshStatus();

        /// <summary>
        /// Reloads the service settings.
        /// </summary>
        void ReloadServiceSettings();
    }
}
