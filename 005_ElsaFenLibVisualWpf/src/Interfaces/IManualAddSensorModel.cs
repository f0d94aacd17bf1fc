namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System.ComponentModel;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;

    /// <summary>
    /// Describes an interface to be used by a <see cref="ManualAddSensor"/> to check the
    /// data of a sensor for an existent connection and to report to parent those data.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public interface IManualAddSensorModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets a custom name for this device.
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Gets or sets the ip adress entered by the user and to be checked.
        /// </summary>
        string IpAdress { get; set; }

        /// <summary>
        /// Gets or sets the port to be used to check a connection for the Ip adress given by the user.
        /// </summary>
        SiamIntegerUpDownValueObject Port { get; set; }

        /// <summary>
        /// Gets or sets the user name to be used to check the connection to a sensor.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password to be used to check the connection to a sensor.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Gets the serial number read from the device.
        /// </summary>
        string SerialNumber { get; }

        /// <summary>
        /// Gets a generic text describing the nature of the section where the manual sensor addition
        /// is taking place.
        /// </summary>
        string HintManualAddSensorDescription { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the custom username is to be used instead of the default
        /// one predefined in the class.
        /// </summary>
        bool UseDefaultUserAndPassword { get; set; }

        /// <summary>
        /// Gets the new sensor created with the given data.
        /// </summary>
        DeviceInformation NewSensor { get; }

        /// <summary>
        /// Gets a value indicating whether the sensor is to be considered valid.
        /// </summary>
        bool ValidSensor { get; }

        /// <summary>
        /// Command to execute to check the connection to a sensor.
        /// </summary>
        void CheckConnection();

        /// <summary>
        /// Command to execute and open the help file.
        /// </summary>
        void ExecuteHelp();

        /// <summary>
        /// Determines whether this instance has a valid ip adress.
        /// </summary>
        bool IsValidIpAdress();

        /// <summary>
        /// Determines whether this instance has a valid username.
        /// </summary>
        bool IsValidUsername();

        /// <summary>
        /// Determines whether this instance has a valid password.
        /// </summary>
        bool IsValidPassword();

        /// <summary>
        /// Determines whether this instance has a valid port.
        /// </summary>
        bool IsValidPort();

        /// <summary>
        /// Closes the form and returns any available sensors to the parent.
        /// </summary>
        void Cancel();
    }
}
