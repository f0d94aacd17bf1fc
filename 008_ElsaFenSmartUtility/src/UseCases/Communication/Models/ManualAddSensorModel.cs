namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    using System;
    using System.Net;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Cryptography;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibInternal.Basics.OSTools;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Resources;

    /// <summary>
    /// The model of the dialog that adds a sensor by hand: it checks the address, port and access
    /// entered, asks the sensor at that address for its device information and hands the sensor
    /// found to the wizard (<see cref="NewSensor"/>) once that succeeded.
    /// </summary>
    public class ManualAddSensorModel : NotificationBase, IManualAddSensorModel
    {
        private string ipAdress;
        private string userName;
        private string password;
        private bool useDefaultUserAndPassword;
        private DeviceInformation newSensor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualAddSensorModel"/> class with the
        /// sensor's default port and access.
        /// </summary>
        public ManualAddSensorModel()
        {
            this.Port = new SiamIntegerUpDownValueObject { Minimum = 1, Maximum = 65535, Value = 80 };
            this.userName = GlobalConstants.DefaultUserName;
            this.password = GlobalConstants.DefaultPassword;
            this.useDefaultUserAndPassword = true;
        }

        /// <inheritdoc />
        public string DeviceName => this.newSensor?.Name;

        /// <inheritdoc />
        public string IpAdress
        {
            get => this.ipAdress;
            set => this.SetAndNotifyIfChanged(ref this.ipAdress, value, true);
        }

        /// <inheritdoc />
        public SiamIntegerUpDownValueObject Port { get; set; }

        /// <inheritdoc />
        public string UserName
        {
            get => this.userName;
            set => this.SetAndNotifyIfChanged(ref this.userName, value, true);
        }

        /// <inheritdoc />
        public string Password
        {
            get => this.password;
            set => this.SetAndNotifyIfChanged(ref this.password, value, true);
        }

        /// <inheritdoc />
        public string SerialNumber => this.newSensor?.SerialNumber;

        /// <inheritdoc />
        public string HintManualAddSensorDescription => Strings.HintManualAddSensorDescription;

        /// <inheritdoc />
        public bool UseDefaultUserAndPassword
        {
            get => this.useDefaultUserAndPassword;
            set => this.SetAndNotifyIfChanged(ref this.useDefaultUserAndPassword, value, true);
        }

        /// <inheritdoc />
        public DeviceInformation NewSensor => this.newSensor;

        /// <inheritdoc />
        public bool ValidSensor => this.newSensor != null;

        /// <summary>
        /// Asks the sensor at the address entered for its device information; the sensor found
        /// keeps the access it was reached with.
        /// </summary>
        public void CheckConnection()
        {
            var user = this.UseDefaultUserAndPassword ? GlobalConstants.DefaultUserName : this.UserName;
            var secret = this.UseDefaultUserAndPassword ? GlobalConstants.DefaultPassword : this.Password;
            DeviceInformation found = null;
            ServiceAggregator.Get<IManualCommunicationService>().GetDeviceInfo(
                this.IpAdress.Trim(),
                this.Port.Value.ToString(),
                user,
                secret,
                UserConfigurationHelper.GetCommunicationSettings(),
                SmartProductId.ProductSmartCheck,
                (result, deviceInformation) => found = result ? deviceInformation : null);
            if (found != null)
            {
                found.User = user;
                found.Password = new CryptedString(secret);
            }

            this.SetNewSensor(found);
        }

        /// <inheritdoc />
        public void ExecuteHelp()
        {
            HelpFileManager.Instance.ExecuteHelp(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        public bool IsValidIpAdress()
        {
            var address = this.IpAdress?.Trim();
            return !string.IsNullOrEmpty(address) && (IPAddress.TryParse(address, out _) || WindowsTools.IsValidHostName(address));
        }

        /// <inheritdoc />
        public bool IsValidUsername()
        {
            return this.UseDefaultUserAndPassword || !string.IsNullOrEmpty(this.UserName);
        }

        /// <inheritdoc />
        public bool IsValidPassword()
        {
            return this.UseDefaultUserAndPassword || !string.IsNullOrEmpty(this.Password);
        }

        /// <inheritdoc />
        public bool IsValidPort()
        {
            return this.Port.Value.HasValue && this.Port.Value >= this.Port.Minimum && this.Port.Value <= this.Port.Maximum;
        }

        /// <summary>
        /// The dialog was cancelled: no sensor is handed to the wizard.
        /// </summary>
        public void Cancel()
        {
            this.SetNewSensor(null);
        }

        private void SetNewSensor(DeviceInformation sensor)
        {
            this.newSensor = sensor;
            this.RaisePropertyChanged(nameof(this.NewSensor));
            this.RaisePropertyChanged(nameof(this.ValidSensor));
            this.RaisePropertyChanged(nameof(this.SerialNumber));
            this.RaisePropertyChanged(nameof(this.DeviceName));
        }
    }
}
