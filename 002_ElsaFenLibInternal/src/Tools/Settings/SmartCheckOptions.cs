namespace ElsaFen.LibInternal.Tools.Settings
{
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ProtoBuf;

    /// <summary>
    /// class for serialization to store the specific smartcheck settings
    /// </summary>
    [ProtoContract]
    public class SmartCheckOptions : NotifyPropertyChangedBase
    {
        #region variables

        /// <summary>
        /// Protobuf field number 3 identifies this data in stored files. Renumbering it would make
        /// existing settings lose their device list.
        /// </summary>
        [ProtoMember(3)]private ObservableCollectionExt<DeviceInformation> deviceInformations;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartCheckOptions"/> class.
        /// serialization purposes
        /// </summary>
        public SmartCheckOptions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartCheckOptions"/> class.
        /// </summary>
        /// <param name="init">if set to <c>true</c> then all fields are initialized with default values.</param>
        public SmartCheckOptions(bool init)
        {
            if (init)
            {
                // Reading DeviceInformations creates an empty collection, so the list is never
                // null after init; Clear then has nothing to remove.
                this.DeviceInformations.Clear();
            }
        }

        #region properties

        /// <summary>
        /// Gets or sets the information about the different SmartCheck connected devices
        /// </summary>
        public ObservableCollectionExt<DeviceInformation> DeviceInformations
        {
            get
            {
                // Assigns through the property setter, so the first read of a null field also
                // raises a change notification.
                return deviceInformations ?? (DeviceInformations = new ObservableCollectionExt<DeviceInformation>());
            }

            set
            {
                deviceInformations = value;
                RaisePropertyChanged(nameof(DeviceInformations), true);
            }
        }

        #endregion
    }
}
