namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;

    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.LibInternal.Basics.Interfaces.Helper;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.FirmwareContainer;
    using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.SmartUtility.Interfaces;

    /// <summary>
    /// Model for SmartUtility communication with passwort and configuration id.
    /// </summary>
    public class CommunicationSendConfigurationModel : CommunicationBaseModel, ICommunicationSuSendConfigurationModel
    {
        #region Dependency Properties

        /// <summary>
        /// Identified the ControllersToSend property.
        /// </summary>
        public static readonly DependencyProperty ControllersToSendProperty = DependencyProperty.Register(
            "ControllersToSend", 
            typeof(string), 
            typeof(CommunicationSendConfigurationModel), 
            new PropertyMetadata(null));

        /// <summary>
        /// Identified the EmailOutputsToSend property.
        /// </summary>
        public static readonly DependencyProperty EmailOutputsToSendProperty = DependencyProperty.Register(
            "EmailOutputsToSend",
            typeof(string),
            typeof(CommunicationSendConfigurationModel),
            new PropertyMetadata(null));

        /// <summary>
        /// Identified the FileNameErrorObject property.
        /// </summary>
        public static readonly DependencyProperty FileNameErrorObjectProperty =
            DependencyProperty.Register(
                "FileNameErrorObject", 
                typeof(ErrorObject), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(null));

        /// <summary>
        /// Identified the HasCommunicationControls property.
        /// </summary>
        public static readonly DependencyProperty HasCommunicationControlsProperty =
            DependencyProperty.Register(
                "HasCommunicationControls",
                typeof(bool),
                typeof(CommunicationSendConfigurationModel),
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the HasConfigurationControllerOutputs property.
        /// </summary>
        public static readonly DependencyProperty HasConfigurationControllerOutputsProperty =
            DependencyProperty.Register(
                "HasConfigurationControllerOutputs", 
                typeof(bool), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the HasConfigurationEmailOutputs property.
        /// </summary>
        public static readonly DependencyProperty HasConfigurationEmailOutputsProperty =
            DependencyProperty.Register(
                "HasConfigurationEmailOutputs",
                typeof(bool),
                typeof(CommunicationSendConfigurationModel),
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the MoreThanOneDeviceWithControllerOutputsSelected property.
        /// </summary>
        public static readonly DependencyProperty MoreThanOneDeviceWithControllerOutputsSelectedProperty =
            DependencyProperty.Register(
                "MoreThanOneDeviceWithControllerOutputsSelected", 
                typeof(bool), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the SendConfigurationFullFilename property.
        /// </summary>
        public static readonly DependencyProperty SendConfigurationFullFilenameProperty =
            DependencyProperty.Register(
                "SendConfigurationFullFilename", 
                typeof(string), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(null));

        /// <summary>
        /// Identified the SendConfigurationFullFilenames property.
        /// </summary>
        public static readonly DependencyProperty SendConfigurationFullFilenamesProperty =
            DependencyProperty.Register(
                "SendConfigurationFullFilenames", 
                typeof(ObservableCollection<string>), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(null));

        /// <summary>
        /// Identified the SendControllerOutputs property.
        /// </summary>
        public static readonly DependencyProperty SendControllerOutputsProperty = DependencyProperty.Register(
            "SendControllerOutputs",
            typeof(bool),
            typeof(CommunicationSendConfigurationModel), 
            new PropertyMetadata(false));

        /// <summary>
        /// Identified the SendEmailOutputs property.
        /// </summary>
        public static readonly DependencyProperty SendEmailOutputsProperty = DependencyProperty.Register(
            "SendEmailOutputs",
            typeof(bool),
            typeof(CommunicationSendConfigurationModel),
            new PropertyMetadata(false));

        /// <summary>
        /// Identified the SendExternalControllerOutputsToMultipleDevices property.
        /// </summary>
        public static readonly DependencyProperty SendExternalControllerOutputsToMultipleDevicesProperty =
            DependencyProperty.Register(
                "SendExternalControllerOutputsToMultipleDevices", 
                typeof(bool), 
                typeof(CommunicationSendConfigurationModel), 
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the DecryptionPassword property.
        /// </summary>
        public static readonly DependencyProperty DecryptionPasswordProperty =
            DependencyProperty.Register(
              "DecryptionPassword",
              typeof(string),
              typeof(CommunicationSendConfigurationModel),
              new PropertyMetadata(null));

        /// <summary>
        /// Identified the HasDecryptionPassword property.
        /// </summary>
        public static readonly DependencyProperty HasDecryptionPasswordProperty =
            DependencyProperty.Register(
                "HasDecryptionPassword",
                typeof(bool),
                typeof(CommunicationSendConfigurationModel),
                new PropertyMetadata(false));

        /// <summary>
        /// Identified the DecryptionPasswordExplanation property.
        /// </summary>
        public static readonly DependencyProperty DecryptionPasswordExplanationProperty =
            DependencyProperty.Register(
                "DecryptionPasswordExplanation",
                typeof(string),
                typeof(CommunicationSendConfigurationModel),
                new PropertyMetadata(null));

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the CommunicationSendConfigurationModel class.
        /// </summary>
        public CommunicationSendConfigurationModel()
        {
            // The initial empty filename is replaced by GetFiles below; a non-null string keeps
            // Path.GetExtension in CheckForExternalDevices from receiving null before that.
            this.SendConfigurationFullFilename = string.Empty;
            this.SendConfigurationFullFilenames = new ObservableCollection<string>();
            this.OpenFileDialog = ServiceAggregator.Get<IOpenFileDialog>();
            this.ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            this.SendControllerOutputs = false;
            // This true default lasts only until CheckForExternalDevices runs two lines below,
            // which resets it and then sets it from the file contents.
            this.SendEmailOutputs = true;
            this.SendExternalControllerOutputsToMultipleDevices = false;
            this.MoreThanOneDeviceWithControllerOutputsSelected = false;
            this.HasConfigurationEmailOutputs = false;
            this.HasCommunicationControls = false;
            this.ControllersToSend = string.Empty;
            this.EmailOutputsToSend = string.Empty;
            this.HasDecryptionPassword = false;
            this.DecryptionPassword = string.Empty;
            this.DecryptionPasswordExplanation = Strings.DecryptionPasswordExplanationToolTip;

            // GetFiles must run before CheckForExternalDevices so the check reads the most recent
            // valid file from the settings rather than the empty default.
            this.GetFiles();

            // Running the check here sets the output and password flags for the preselected file;
            // with no recent file the sc3 path reads an empty filename and ends with everything
            // reset.
            this.CheckForExternalDevices();
        }

        #endregion Constructor and Destructor

        #region Properties

        /// <summary>
        /// Gets or sets the number of controllers we want to send to via Mitsubishi.
        /// </summary>
        public string ControllersToSend
        {
            get { return (string)this.GetValue(ControllersToSendProperty); }

            set { this.SetValue(ControllersToSendProperty, value); }
        }

        /// <summary>
        /// Gets or sets the number of emails we want to send outputs via email.
        /// </summary>
        public string EmailOutputsToSend
        {
            get { return (string)this.GetValue(EmailOutputsToSendProperty); }

            set { this.SetValue(EmailOutputsToSendProperty, value); }
        }

        /// <summary>
        /// Gets the file name error object.
        /// </summary>
        public ErrorObject FileNameErrorObject
        {
            get { return (ErrorObject)this.GetValue(FileNameErrorObjectProperty); }
            private set { this.SetValue(FileNameErrorObjectProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the configuration contains 
        /// mitsubishi controller outputs or email outputs we could send if we had selected a device.
        /// </summary>
        public bool HasCommunicationControls
        {
            get { return (bool)this.GetValue(HasCommunicationControlsProperty); }
            set { this.SetValue(HasCommunicationControlsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the configuration contains mitsubishi controller outputs.
        /// </summary>
        public bool HasConfigurationControllerOutputs
        {
            get { return (bool)this.GetValue(HasConfigurationControllerOutputsProperty); }
            set { this.SetValue(HasConfigurationControllerOutputsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the configuration contains email outputs.
        /// </summary>
        public bool HasConfigurationEmailOutputs
        {
            get { return (bool)this.GetValue(HasConfigurationEmailOutputsProperty); }
            set { this.SetValue(HasConfigurationEmailOutputsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether there is more than one 
        /// device selected and the configuration has external outputs.
        /// </summary>
        public bool MoreThanOneDeviceWithControllerOutputsSelected
        {
            get { return (bool)this.GetValue(MoreThanOneDeviceWithControllerOutputsSelectedProperty); }
            set { this.SetValue(MoreThanOneDeviceWithControllerOutputsSelectedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SendConfigurationFullFilename.
        /// </summary>
        public string SendConfigurationFullFilename
        {
            get { return (string)this.GetValue(SendConfigurationFullFilenameProperty); }
            set { this.SetValue(SendConfigurationFullFilenameProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SendConfigurationFullFilenames.
        /// </summary>
        public ObservableCollection<string> SendConfigurationFullFilenames
        {
            get { return (ObservableCollection<string>)this.GetValue(SendConfigurationFullFilenamesProperty); }
            set { this.SetValue(SendConfigurationFullFilenamesProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether we should send external outputs to a selected controller.
        /// </summary>
        public bool SendControllerOutputs
        {
            get { return (bool)this.GetValue(SendControllerOutputsProperty); }
            set
            {
                this.SetValue(SendControllerOutputsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether we should send email outputs.
        /// </summary>
        public bool SendEmailOutputs
        {
            get { return (bool)this.GetValue(SendEmailOutputsProperty); }
            set { this.SetValue(SendEmailOutputsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether we send external outputs to multiple devices.
        /// </summary>
        public bool SendExternalControllerOutputsToMultipleDevices
        {
            get { return (bool)this.GetValue(SendExternalControllerOutputsToMultipleDevicesProperty); }
            set { this.SetValue(SendExternalControllerOutputsToMultipleDevicesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the decryption password.
        /// </summary>
        public string DecryptionPassword
        {
            get { return (string)this.GetValue(DecryptionPasswordProperty); }
            set { this.SetValue(DecryptionPasswordProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the communication configuration (sc4 only) has a decryption password.
        /// </summary>
        public bool HasDecryptionPassword
        {
            get { return (bool)this.GetValue(HasDecryptionPasswordProperty); }
            set { this.SetValue(HasDecryptionPasswordProperty, value); }
        }

        /// <summary>
        /// Gets or sets the decryption password explanation.
        /// </summary>
        public string DecryptionPasswordExplanation
        {
            get { return (string)this.GetValue(DecryptionPasswordExplanationProperty); }
            set { this.SetValue(DecryptionPasswordExplanationProperty, value); }
        }

        /// <summary>
        /// Gets or sets the configuration saving service.
        /// </summary>
        protected IConfigurationHelper ConfigurationHelper { get; set; }

        /// <summary>
        /// Gets or sets the OpenFileDialog.
        /// </summary>
        protected IOpenFileDialog OpenFileDialog { get; set; }

        #endregion

        #region Public methods
        
        /// <summary>
        /// Checks the configuration whether it has controllers we can send to via Mitsubishi,
        /// places them into an observable collection for binding on the SmartUtility {communication} Send page
        /// and sets the SendExternalControllerOutputsToMultipleDevices property based upon
        /// whether there is more than one device selected or not who are Mitsubishi controllers.
        /// </summary>
        public void CheckForExternalDevices()
        {
            // Only the extension decides the format, compared without regard to case, so ".SC4"
            // also takes the sc4 path; any other extension, or none, falls through to the sc3
            // reader.
            if (Path.GetExtension(this.SendConfigurationFullFilename)
                .Equals(".sc4", StringComparison.InvariantCultureIgnoreCase))
            {
                this.CheckForExternalDevicesSc4();
                return;
            }

            // default - for sc3
            this.CheckForExternalDevicesSc3();
        }

        /// <summary>
        /// Checks the sc3 configuration whether it has controllers we can send to via Mitsubishi,
        /// places them into an observable collection for binding on the SmartUtility {communication} Send page
        /// and sets the SendExternalControllerOutputsToMultipleDevices property based upon
        /// whether there is more than one device selected or not who are Mitsubishi controllers.
        /// </summary>
        public void CheckForExternalDevicesSc3()
        {
            NhConfigurationSaveType nhConfigurationSaveType = new NhConfigurationSaveTypeReader()
                .ReadFromFile(this.SendConfigurationFullFilename, false);
            bool nhExternalOutputsExist = nhConfigurationSaveType != null &&
                                          nhConfigurationSaveType.Configuration != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput.Count > 0;

            // The reset comes before the early return so a file without external outputs clears
            // the flags left over from a previously selected file.
            this.ResetCommunicationControls();
            if (!nhExternalOutputsExist)
            {
                return;
            }

            // The non-short-circuit | is required so both checks run and each sets its own flags;
            // with || a configuration holding controller outputs would skip the email check and
            // leave the email flags at their reset values.
            this.HasCommunicationControls = this.CheckIfConfigurationHasExternalControllerOutputs(nhConfigurationSaveType)
                                          | this.CheckIfConfigurationHasEmailOutputs(nhConfigurationSaveType);
        }

        /// <summary>
        /// Checks if the configuration has email outputs.
        /// </summary>
        /// <param name="configurationSaveType">
        /// The configuration.
        /// </param>
        /// <returns>
        /// True if the configuration has email outputs.
        /// </returns>
        public bool CheckIfConfigurationHasEmailOutputs(NhConfigurationSaveType configurationSaveType)
        {
            // The caller must already have verified Configuration and ExternalOutput are non-null;
            // this method dereferences them without checking.
            var externalOutputs = configurationSaveType.Configuration.ExternalOutput;
            bool hasEmailOutputs = false;
            foreach (var nhExternalOutput in externalOutputs)
            {
                Type nhDetailsExternalEmailNhEmailOutputType = typeof(NhEmailOutput);

                // The match is on the exact runtime type, so a subclass of NhEmailOutput is not
                // counted; the null-conditional only guards a missing Item, not a missing
                // ExternalOutputDetailsObject.
                if (nhExternalOutput.ExternalOutputDetailsObject.Item?.GetType() == nhDetailsExternalEmailNhEmailOutputType)
                {
                    hasEmailOutputs = true;
                    break;
                }
            }

            // these are the checks, populated initially based upon the configuration
            this.HasConfigurationEmailOutputs = hasEmailOutputs;
            // Sending email outputs is preselected exactly when the file contains any, so the user
            // opts out rather than in.
            this.SendEmailOutputs = hasEmailOutputs;

            return hasEmailOutputs;
        }

        /// <summary>
        /// Checks if the configuration has external outputs.
        /// </summary>
        /// <param name="configurationSaveType">
        /// The configuration.
        /// </param>
        /// <returns>
        /// True if the configuration has external outputs.
        /// </returns>
        public bool CheckIfConfigurationHasExternalControllerOutputs(NhConfigurationSaveType configurationSaveType)
        {
            // Same precondition as the email check: Configuration and ExternalOutput must be
            // non-null.
            var externalOutputs = configurationSaveType.Configuration.ExternalOutput;
            bool hasControllerExternalOutputs = false;
            foreach (var nhExternalOutput in externalOutputs)
            {
                Type nhDetailsExternalMitsubishiNhMitsubishiOutputType = typeof(NhMitsubishiOutputType);
                if (nhExternalOutput.ExternalOutputDetailsObject.Item?.GetType() == nhDetailsExternalMitsubishiNhMitsubishiOutputType)
                {
                    hasControllerExternalOutputs = true;
                    break;
                }
            }

            // these are the checks, populated initially based upon the configuration
            this.HasConfigurationControllerOutputs = hasControllerExternalOutputs;
            // Only true when the file holds controller outputs and more than one device is
            // selected, for example two selected devices with one controller output gives true,
            // one device gives false.
            this.MoreThanOneDeviceWithControllerOutputsSelected = hasControllerExternalOutputs && 
                this.SelectedDevices != null && 
                this.SelectedDevices.Count > 1;

            return hasControllerExternalOutputs;
        }

        /// <summary>
        /// Creates the controls tool tip.
        /// </summary>
        /// <returns>
        /// The controls tool tip string.
        /// </returns>
        public string CreateControlsToolTip()
        {
            // This default is returned when the file cannot be read or has no external outputs at
            // all.
            string toolTip = Strings.ConfigurationNoSPSDefinedToolTip;
            StringBuilder outputControllerNames = new StringBuilder();

            // The file is read again on every call rather than cached, so the tooltip follows the
            // current filename even after it changes.
            NhConfigurationSaveType nhConfigurationSaveType = new NhConfigurationSaveTypeReader()
                .ReadFromFile(this.SendConfigurationFullFilename, false);

            bool nhExternalOutputsExist = nhConfigurationSaveType != null &&
                                          nhConfigurationSaveType.Configuration != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput.Count > 0;

            if (nhExternalOutputsExist)
            {
                foreach (var nhExternalOutput in nhConfigurationSaveType.Configuration.ExternalOutput)
                {
                    Type nhDetailsExternalMitsubishiNhMitsubishiOutputType = typeof(NhMitsubishiOutputType);
                    if (nhExternalOutput.ExternalOutputDetailsObject.Item?.GetType() == nhDetailsExternalMitsubishiNhMitsubishiOutputType)
                    {
                        // Each name goes on its own line in quotes followed by a comma, for
                        // example two outputs A and B give a header and then "A", and "B", each on
                        // a new line; the last comma is kept.
                        outputControllerNames.Append("\r\n");
                        outputControllerNames.AppendFormat("\"{0}\"", nhExternalOutput.Name);
                        outputControllerNames.Append(",");
                    }
                }

                // When external outputs exist but none is a controller output, the result is the
                // header with a colon and no names instead of the no-controls text.
                toolTip = Strings.ConfigurationSendControlsToolTip + ":"
                        + outputControllerNames;
            }

            return toolTip;
        }

        /// <summary>
        /// Creates the emails tool tip.
        /// </summary>
        /// <returns>
        /// The emails tool tip string.
        /// </returns>
        public string CreateEmailsToolTip()
        {
            // Same structure as the controls tooltip, but matching NhEmailOutput; a file with only
            // controller outputs yields the email header with an empty list.
            string toolTip = Strings.ConfigurationNoEmailsDefinedToolTip;
            StringBuilder outputEmailNames = new StringBuilder();

            NhConfigurationSaveType nhConfigurationSaveType =
                new NhConfigurationSaveTypeReader().ReadFromFile(this.SendConfigurationFullFilename, false);

            bool nhExternalOutputsExist = nhConfigurationSaveType != null &&
                                          nhConfigurationSaveType.Configuration != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput != null &&
                                          nhConfigurationSaveType.Configuration.ExternalOutput.Count > 0;

            if (nhExternalOutputsExist)
            {
                foreach (var nhExternalOutput in nhConfigurationSaveType.Configuration.ExternalOutput)
                {
                    Type nhDetailsExternalEmailNhEmailOutputType = typeof(NhEmailOutput);
                    if (nhExternalOutput.ExternalOutputDetailsObject.Item?.GetType() == nhDetailsExternalEmailNhEmailOutputType)
                    {
                        outputEmailNames.Append("\r\n");
                        outputEmailNames.AppendFormat("\"{0}\"", nhExternalOutput.Name);
                        outputEmailNames.Append(",");
                    }
                }

                toolTip = Strings.ConfigurationSendEmailsToolTip + ":"
                        + outputEmailNames;
            }

            return toolTip;
        }

        /// <summary>
        /// Is the configuration file valid.
        /// </summary>
        /// <returns>
        /// True if the file was valid.
        /// </returns>
        public bool IsConfigurationFileValid()
        {
            // Also clears a previous error when the file is valid, so the bound error display
            // follows the latest check.
            if (!this.ConfigurationHelper.IsValidConfigurationFile(this.SendConfigurationFullFilename))
            {
                this.FileNameErrorObject = new ErrorObject(Strings.NotAConfigFile);
                return false;
            }

            this.FileNameErrorObject = null;
            return true;
        }

        /// <summary>
        /// Select configuration file.
        /// </summary>
        public void SelectConfigurationFile()
        {
            this.OpenFileDialog.Title = Strings.SelectFileHint;
            this.OpenFileDialog.Filter =  Strings.SmartCheckConfigFileExtentionFilter;
            this.OpenFileDialog.FileName = string.Empty;

            // The first remembered configuration directory wins; the single default directory is
            // used only when that list is empty.
            this.OpenFileDialog.InitialDirectory =
                this.ConfigurationHelper.ConfigurationDirectories.Count == 0
                    ? this.ConfigurationHelper.ConfigurationDirectory
                    : this.ConfigurationHelper.ConfigurationDirectories[0];

            // A cancelled dialog leaves the current selection and flags untouched.
            if (!this.OpenFileDialog.OpenDialog())
            {
                return; // abort when the dialog did not return ok
            }

            // An invalid file is reported and not added to the recent list, so the list holds only
            // files that passed this check at selection time.
            if (!this.ConfigurationHelper.IsValidConfigurationFile(this.OpenFileDialog.FileName))
            {
                MessageService.ShowError(string.Empty, Strings.NotAConfigFile);
                return;
            }

            // After adding, the new file is expected at the front of the recent list, which is why
            // the selection is then taken from its first item.
            Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig.
                AddDefaultMaxItem(this.OpenFileDialog.FileName);
            // The collection property is reassigned to the settings list so the binding shows the
            // updated recent files.
            this.SendConfigurationFullFilenames
                = Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig;
            this.SendConfigurationFullFilename
                = Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig.FirstItem();

            // The flags depend on the file's contents, so they are recomputed for every newly
            // selected file.
            this.CheckForExternalDevices();
        }

        /// <summary>
        /// Send configuration.
        /// </summary>
        public void SendConfiguration()
        {
            // Selecting device.
            List<string> devices = this.GetSerialNumberFromSelectedDevices();

            // We store it to set up buttons correctly.
            this.StateService.Add("CommunicationFilename", this.SendConfigurationFullFilename);
            // These state entries are stored before the transfer starts so the buttons can be set
            // up from them during and after sending.
            this.StateService.Add("CommunicationType", CommunicationType.ManualConfiguration);

            // Update configuration recent items
            Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig.
                AddDefaultMaxItem(this.SendConfigurationFullFilename);

            // Create Configuration.
            var reader = new NhConfigurationSaveTypeReader();

            var extension = Path.GetExtension(this.SendConfigurationFullFilename);
            object xmlConfig = null;

            // An sc4 file is passed on as its encrypted container, decrypted later with the
            // password; any other extension is parsed and has its references patched before
            // sending.
            if (extension.Equals(".sc4", StringComparison.InvariantCultureIgnoreCase))
            {
                xmlConfig = new CryptedDataContainer(this.SendConfigurationFullFilename, "SMC4", null);
            }
            else
            {
                var sendConfig = reader.ReadFromFile(this.SendConfigurationFullFilename);
                // The parsed configuration must have its references patched before it is handed to
                // the communication service.
                sendConfig.PatchReferences();
                xmlConfig = sendConfig;
            }

            // Perform the communication
            this.MultipleProgressService.ResultObject = null;
            // The progress service is assigned first because the form-closed handler below is
            // registered through this same property.
            this.ManualCommunicationService.MultipleProgressService = this.MultipleProgressService;

            bool closeWindowAfterSending = true;
            // The service takes skip flags, so the send options are negated: SendControllerOutputs
            // true means controller outputs are not skipped.
            this.ManualCommunicationService.SendConfiguration(
                devices,
                UserConfigurationHelper.GetCommunicationSettings(),
                xmlConfig,
                this.OnCommunicationResult,
                !this.SendControllerOutputs,
                !this.SendEmailOutputs,
                closeWindowAfterSending,
                this.DecryptionPassword);
            // Registration happens after SendConfiguration returns, so OnFinished is attached only
            // once the transfer has been started.
            this.ManualCommunicationService.MultipleProgressService.RegisterProgressFormClosed(this.OnFinished);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Reads only the sc4 container header, so no password is needed to learn whether the file
        /// is protected or holds controller outputs.
        /// </summary>
        private void CheckForExternalDevicesSc4()
        {
            // The reset runs first so a file that cannot be opened, or is invalid, leaves all
            // flags cleared rather than showing the previous file's values.
            this.ResetCommunicationControls();

            try
            {
                var dataContainer = new CryptedDataContainer(this.SendConfigurationFullFilename, "SMC4", null);
                // An invalid container is ignored and keeps the reset state; any exception from
                // opening or reading the header is swallowed by the empty catch with the same
                // result.
                if (dataContainer != null && dataContainer.Valid)
                {
                    // set up the decryption password
                    this.HasDecryptionPassword = dataContainer.XmlHeader.PasswordProtected
                                                 && dataContainer.XmlHeader.PasswordRequired.GetValueOrDefault();
                    this.DecryptionPasswordExplanation = this.HasDecryptionPassword
                        ? Strings.DecryptionPasswordExplanationToolTip
                        : string.Empty;

                    // Email outputs are not read from the sc4 header, so for sc4 files
                    // SendEmailOutputs and HasConfigurationEmailOutputs stay false after the
                    // reset.
                    if (dataContainer.XmlHeader.MitsubishiOutputs == true)
                    {
                        this.HasConfigurationControllerOutputs = true;
                        this.SendControllerOutputs = true;

                        // Here the multiple-device flag only needs more than one selected device,
                        // because this branch already knows controller outputs exist.
                        this.MoreThanOneDeviceWithControllerOutputsSelected = 
                            this.SelectedDevices != null && this.SelectedDevices.Count > 1;

                        this.ControllersToSend = Strings.ConfigurationSendControlsToolTip;
                    }

                    // A password alone is enough to show the communication controls so the user
                    // can enter it even when the file has no controller outputs.
                    this.HasCommunicationControls = this.HasConfigurationControllerOutputs ||
                                                    this.SendControllerOutputs || this.HasDecryptionPassword;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns every flag and the password to its no-file state; the password is cleared so it
        /// is not reused for another file.
        /// </summary>
        private void ResetCommunicationControls()
        {
            this.SendControllerOutputs = false;
            this.SendEmailOutputs = false;
            this.SendExternalControllerOutputsToMultipleDevices = false;
            this.MoreThanOneDeviceWithControllerOutputsSelected = false;
            this.HasConfigurationControllerOutputs = false;
            this.HasConfigurationEmailOutputs = false;
            this.HasCommunicationControls = false;
            this.HasDecryptionPassword = false;
            this.DecryptionPassword = string.Empty;
            this.DecryptionPasswordExplanation = Strings.DecryptionPasswordExplanationToolTip;
        }
        private void GetFiles()
        {
            // The settings list is filtered in place through this shared reference, so removals
            // affect the stored recent list directly.
            this.SendConfigurationFullFilenames
                = Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig;

            // remove invalid configurations
            for (int i = this.SendConfigurationFullFilenames.Count - 1; i >= 0; i--)
            {
                if (!this.ConfigurationHelper.IsValidConfigurationFile(this.SendConfigurationFullFilenames[i]))
                {
                    this.SendConfigurationFullFilenames.RemoveAt(i);
                }
            }

            // A new DirectoryList is built from the filtered items and written back to settings,
            // replacing the previous instance.
            Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig = 
                new DirectoryList(this.SendConfigurationFullFilenames, true);
            // The first valid recent file becomes the selection; with an empty list this is
            // whatever FirstItem returns for no items.
            this.SendConfigurationFullFilename
                = Settings.Instance.Proto.SuCommunicationOptions.LastSelectedConfig.FirstItem();
        }
        #endregion
    }
}
