namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

    /// <summary>
    /// Describes what the view model of a folder browser needs to encapsulate.
    /// </summary>
    public interface IFolderBrowserViewModel : IModalViewModel
    {
        /// <summary>
        /// List of available drives on the computer that the view model were created. 
        /// </summary>
        IList<DriveInfo> AvailableDrivers { get; }

        /// <summary>
        /// Command for the view model to start the rename process of the folder selected.
        /// </summary>
        ICommand BeginRenameFolderCommand { get; }

        /// <summary>
        /// Command to confirm the rename of a folder, called when the "ok" or "enter" key is pressed.
        /// </summary>
        ICommand ConfirmRenameFolderCommand { get; }

        /// <summary>
        /// Command to create a new fodler right next to the selected (if the last folders are protected
        /// by other process not allowing it to be created, much less modified)
        /// </summary>
        ICommand AddNewFolderCommand { get; }

        /// <summary>
        /// Command to delete folders.
        /// </summary>
        ICommand DeleteFolderCommand { get; }

        /// <summary>
        /// Report the directory selected by the user.
        /// </summary>
        string SelectedDirectory { get; }

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        /// <param name="allowNetworkFolders">
        /// A boolean value indicating wheter to include network folders withing the available drives
        /// that this component may access or not.
        /// </param>
        void Initialize(bool allowNetworkFolders);

        /// <summary>
        /// Initializes the directory.
        /// </summary>
        /// <param name="initialDirectory">The initial directory.</param>
        /// <param name="allowCreateNewFolderIfNotExists">if set to <c>true</c> [allow create new folder if not exists].</param>
        void InitializeDirectory(string initialDirectory, bool allowCreateNewFolderIfNotExists);

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        void Dispose();
    }
}
