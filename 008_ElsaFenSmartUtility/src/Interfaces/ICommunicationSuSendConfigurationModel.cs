/*
 * Contract for the send-configuration step. One or more configuration files are chosen and
 * checked, and the model tells whether they carry controller or email outputs. Flags select which
 * of those are sent, including to several devices. The model also exposes tooltip texts for the
 * outputs and hands out results through AddResult.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuSendConfigurationModel : INotifyPropertyChanged, IBaseModel, IDisposable
    {
        bool HasConfigurationEmailOutputs { get; }

        bool HasConfigurationControllerOutputs { get; }

        bool MoreThanOneDeviceWithControllerOutputsSelected { get; }

        ErrorObject FileNameErrorObject { get; }

        string SendConfigurationFullFilename { get; set; }

        string ControllersToSend { get; set; }

        string EmailOutputsToSend { get; set; }

        string DecryptionPasswordExplanation { get; set; }

        bool SendControllerOutputs { get; set; }

        bool SendEmailOutputs { get; set; }

        bool SendExternalControllerOutputsToMultipleDevices { get; set; }

        /// <summary>
        /// Holds several file names beside the single SendConfigurationFullFilename; how the two
        /// relate is up to the implementation.
        /// </summary>
        ObservableCollection<string> SendConfigurationFullFilenames { get; set; }

        AddResult AddResult { get; set; }

        bool HasCommunicationControls { get; set; }

        void SendConfiguration();

        void SelectConfigurationFile();

        bool IsConfigurationFileValid();

        void CheckForExternalDevices();

        string CreateControlsToolTip();

        string CreateEmailsToolTip();
    }
}
