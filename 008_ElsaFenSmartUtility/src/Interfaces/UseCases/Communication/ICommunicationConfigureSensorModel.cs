/*
 * Contract for the configure-sensor step. FillConfigureSensorContainer fills
 * IConfigureSensorContainer from the wizard model, and SetControls sets the enabled flags for the
 * address, netmask, gateway, hostname and name fields. Each field has its own ErrorObject, and
 * ConfigureSensors applies the settings and reports through AddResult. ValidateHostName and
 * ValidateByte return strings rather than bools.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Communication
{
    public interface ICommunicationConfigureSensorModel : INotifyPropertyChanged, IBaseModel, IDisposable
    {
        IConfigureSensorContainer ConfigureSensorContainer { get; set; }

        AddResult AddResult { get; set; }

        bool IpAddressIsEnabled { get; set; }

        bool NetmaskIsEnabled { get; set; }

        bool GatewayIsEnabled { get; set; }

        bool HostnameIsEnabled { get; set; }

        bool NameIsEnabled { get; set; }

        ErrorObject ValidAdress { get; set; }

        ErrorObject ValidDeviceNameError { get; }

        ErrorObject ValidNetmask { get; set; }

        ErrorObject ValidGateway { get; set; }

        ErrorObject ValidHostname { get; set; }

        void ConfigureSensors();

        void SetControls();

        void FillConfigureSensorContainer(ICommunicationWizardModel communicationWizardModel);

        string ValidateHostName(string textboxHostname);

        string ValidateByte(string text);

        bool IsValid();

        void ResetErrorProvider();
    }
}
