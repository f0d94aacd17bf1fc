using System.ComponentModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Communication
{
    /// <summary>
    /// Model for configuring the network settings of sensors; it reports changes so the view can
    /// enable and disable text boxes.
    /// </summary>
    public interface ICommunicationConfigureSensorModel : INotifyPropertyChanged, IBaseModel
    {
        /// <summary>
        /// Container for configuration data to be transferred to a logger.
        /// </summary>
        IConfigureSensorContainer ConfigureSensorContainer { get; set; }

        /// <summary>
        /// Result of "Add by IP address"
        /// </summary>
        AddResult AddResult { get; set; }

        /// <summary>
        /// Indicates whether the TextBox is enabled
        /// </summary>
        bool IpAddressIsEnabled { get; set; }

        /// <summary>
        /// Indicates whether the TextBox is enabled
        /// </summary>
        bool NetmaskIsEnabled { get; set; }

        /// <summary>
        /// Indicates whether the TextBox is enabled
        /// </summary>
        bool GatewayIsEnabled { get; set; }

        /// <summary>
        /// Indicates whether the TextBox is enabled
        /// </summary>
        bool HostnameIsEnabled { get; set; }

        /// <summary>
        /// Indicates whether the TextBox is enabled
        /// </summary>
        bool NameIsEnabled { get; set; }

        /// <summary>
        /// Validation for IP address
        /// </summary>
        ErrorObject ValidAdress { get; set; }

        /// <summary>
        /// Validation for device name
        /// </summary>
        ErrorObject ValidDeviceNameError { get; }

        /// <summary>
        /// Validation for netmask
        /// </summary>
        ErrorObject ValidNetmask { get; set; }

        /// <summary>
        /// Validation for gateway
        /// </summary>
        ErrorObject ValidGateway { get; set; }

        /// <summary>
        /// Validation for hostname
        /// </summary>
        ErrorObject ValidHostname { get; set; }

        /// <summary>
        /// Configures the selected sensors
        /// </summary>
        void ConfigureSensors();

        /// <summary>
        /// Sets the state of the controls
        /// </summary>
        void SetControls();

        /// <summary>
        /// Fills the configuration container from the wizard model
        /// </summary>
        /// <param name="communicationWizardModel">Communication wizard model</param>
        void FillConfigureSensorContainer(ICommunicationWizardModel communicationWizardModel);

        /// <summary>
        /// Validates the given host name.
        /// </summary>
        /// <returns>Empty string, if host name is valid; Error message, otherwise</returns>
        string ValidateHostName(string textboxHostname);

        /// <summary>
        /// Validate proposed IP address content
        /// </summary>
        /// <returns>Empty string, if IP Address is valid; Error message, otherwise</returns>
        string ValidateByte(string text);

        /// <summary>
        /// Determines if the content of this page is valid
        /// </summary>
        /// <returns>True, if valid; false otherwise</returns>
        bool IsValid();

        /// <summary>
        /// Reset error flag in order to repeat validation.
        /// </summary>
        void ResetErrorProvider();
    }
}
