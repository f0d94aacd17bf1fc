namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System;
    using ElsaFen.LibInternal.Basics.Cryptography;

    /// <summary>
    /// an interface which describes Connection and Device Information for a Sensor
    /// </summary>
    public interface ISmartCheckConnectInfo
    {
        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        string Address { get; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        CryptedString Password { get; }

        /// <summary>
        /// Gets the secret.
        /// </summary>
        /// <value>
        /// The secret.
        /// </value>
        CryptedString Secret { get; }

        /// <summary>
        /// Gets the TCP port.
        /// </summary>
        /// <value>
        /// The TCP port.
        /// </value>
        string TcpPort { get; }

        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <value>
        /// The user.
        /// </value>
        string User { get; }

        /// <summary>
        /// Gets the virtual path.
        /// </summary>
        /// <value>
        /// The virtual path.
        /// </value>
        string VirtualPath { get; }

        /// <summary>
        /// Gets a value indicating whether [support web download].
        /// </summary>
        /// <value>
        /// <c>true</c> if [support web download]; otherwise, <c>false</c>.
        /// </value>
        bool SupportWebDownload { get; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        Version FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the UDP version.
        /// </summary>
        /// <value>The UDP version.</value>
        Version UdpVersion { get; set; }

        /// <summary>
        /// Gets or sets the wsdl version.
        /// </summary>
        /// <value>The wsdl version.</value>
        Version WsdlVersion { get; set; }

        /// <summary>
        /// Gets or sets the hardware id.
        /// </summary>
        /// <value>The hardware id.</value>
        Guid HardwareId { get; set; }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        /// <value>The product id.</value>
        Guid ProductId { get; set; }

        /// <summary>
        /// Gets or sets the build number.
        /// </summary>
        /// <value>The build number.</value>
        decimal? BuildNumber { get; set; }
    }
}
