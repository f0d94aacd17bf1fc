namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Cryptography;
    using ElsaFen.LibInternal.Basics.Generic;

    /// <summary>
    /// Holds information about each device (i.E. the device secret).
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public interface IDeviceInformationService : IDisposable
    {
        /// <summary>
        /// Gets the device informations.
        /// </summary>
        /// <value>
        /// The device informations.
        /// </value>
        IEnumerable<DeviceInformation> DeviceInformations { get; }

        /// <summary>
        /// Adds the udp sensors.
        /// </summary>
        /// <param name="sensorsToSetIntoService">The sensors to set into service.</param>
        void AddUdpSensors(IEnumerable<DeviceInformation> sensorsToSetIntoService);

        /// <summary>
        /// Checks if the specified Serialnumber is in the DeviceInfos
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>
        /// bool
        /// </returns>
        bool DeviceExistsBySerialNumber(string serialNumber);

        /// <summary>
        /// Gets the additional device specific information asynchronous.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>DeviceInformation.</returns>
        DeviceInformation GetDeviceSpecificInformation(string serialNumber);

        /// <summary>
        /// Gets the secret.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>returns the secret</returns>
        CryptedString GetSecret(string serialNumber);
        
        /// <summary>
        /// Remove the given device information with matching serialnumber.
        /// </summary>
        /// <param name="sernNo">  </param>
        void RemoveDeviceInformation(string sernNo);

        /// <summary>
        /// Remove the given device information
        /// </summary>
        /// <param name="devInfoToRemove"></param>
        void RemoveDeviceInformation(DeviceInformation devInfoToRemove);

        /// <summary>
        /// Registers an observer for changes.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="onCollectionChanged">The on collection changed.</param>
        /// <param name="onPropertyChanged">The on property changed.</param>
        /// <param name="filterFunction">The filter function.</param>
        void RegisterObserver(ICollection<DeviceInformation> collection,
                              NotifyCollectionChangedEventHandler onCollectionChanged,
                              PropertyChangedEventHandler onPropertyChanged,
                              Func<DeviceInformation, bool> filterFunction = null);

        /// <summary>
        /// Sets the device specific information asynchronous.
        /// </summary>
        /// <param name="deviceInfo">The device information.</param>
        /// <returns><c>true</c> if the operation was successfully, otherwise <c>false</c></returns>
        bool SetDeviceSpecificInformation(DeviceInformation deviceInfo);

        /// <summary>
        /// Gets the List of all device informations with the UI ObservableCollection for binding.
        /// </summary>
        /// <returns>ObservableCollectionExt&lt;DeviceInformation&gt;.</returns>
        ObservableCollectionExt<DeviceInformation> GetDeviceSpecificInformation();

        /// <summary>
        /// Tries to get device information by serial number.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="deviceInformation">The device information.</param>
        /// <returns>Returns <c>true</c> when it exists, otherwise <c>false</c>.</returns>
        bool TryGetDeviceInformation(string serialNumber, out DeviceInformation deviceInformation);

        /// <summary>
        /// Unregister handlers for observer.
        /// </summary>
        /// <param name="onCollectionChanged">The collection changed.</param>
        /// <param name="onPropertyChanged">The property changed.</param>
        void UnRegisterObserver(NotifyCollectionChangedEventHandler onCollectionChanged,
                                PropertyChangedEventHandler onPropertyChanged);
    }
}
