namespace ElsaFen.SmartUtility.UseCases.RescanFolder
{
    using System.Windows;
    using ElsaFen.LibInternal.Basics.Interfaces.Database;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Common.Models;

    /// <summary>
    /// The model of the rescan folder wizard: the data folder chosen is searched, with its sub
    /// folders, for the sensors whose databases it holds (sensors sharing one database are shown as
    /// one entry); the sensors selected are merged into the program's sensor list with the folder
    /// their data lie in.
    /// </summary>
    public class RescanFolderModel : DeviceFolderBaseModel, IRescanFolderModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RescanFolderModel" /> class.
        /// </summary>
        /// <param name="rescanFolderHelper">Finds the sensors of the folder's databases.</param>
        /// <param name="databaseFileHelper">Finds the database file of a sensor folder.</param>
        public RescanFolderModel(IRescanFolderHelper rescanFolderHelper, ISqliteDatabaseFileHelper databaseFileHelper)
            : base(rescanFolderHelper, databaseFileHelper, searchInSubFolders: true)
        {
        }

        /// <inheritdoc />
        public override Visibility ShowDataDirectoryPicker => Visibility.Visible;

        /// <summary>
        /// Merges the selected sensors into the program's sensor list: a known sensor takes the
        /// data folder it was found in, an unknown one is added; each gets a result row.
        /// </summary>
        public void MergeFolders()
        {
            foreach (var device in this.SelectedDevices)
            {
                var merged = this.DeviceInformationService.SetDeviceSpecificInformation(device);
                this.AddCommunicationResult(device, merged, device.DevicePath);
            }
        }
    }
}
