// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : FolderBrowserViewModel.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Chooses a directory: the drives and their folders as a tree that loads a folder's
    /// sub folders when it is expanded; folders can be added, renamed and deleted. Ok takes the
    /// selected directory.
    /// </summary>
    public class FolderBrowserViewModel : ViewModelBase, IFolderBrowserViewModel
    {
        private string selectedDirectory;
        private ICommand beginRenameFolderCommand;
        private ICommand confirmRenameFolderCommand;
        private ICommand addNewFolderCommand;
        private ICommand deleteFolderCommand;
        private ICommand okCommand;
        private ICommand cancelCommand;

        /// <inheritdoc />
        public event EventHandler CloseViewModel;

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <inheritdoc />
        public IList<DriveInfo> AvailableDrivers { get; private set; } = new List<DriveInfo>();

        /// <summary>
        /// Gets the top folders of the tree, one per drive.
        /// </summary>
        public ObservableCollection<FolderItem> Folders { get; } = new ObservableCollection<FolderItem>();

        /// <inheritdoc />
        public string SelectedDirectory
        {
            get => this.selectedDirectory;
            private set
            {
                this.selectedDirectory = value;
                this.RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets the folder selected in the tree.
        /// </summary>
        public FolderItem SelectedFolder => this.Find(this.Folders, f => f.IsSelected);

        /// <inheritdoc />
        public ICommand BeginRenameFolderCommand => this.beginRenameFolderCommand ?? (this.beginRenameFolderCommand = new RelayCommand(
            () => this.SelectedFolder.IsEditing = true,
            () => this.SelectedFolder?.Parent != null));

        /// <inheritdoc />
        public ICommand ConfirmRenameFolderCommand => this.confirmRenameFolderCommand ?? (this.confirmRenameFolderCommand = new RelayCommand(
            this.RenameSelectedFolder,
            () => this.SelectedFolder?.IsEditing == true));

        /// <inheritdoc />
        public ICommand AddNewFolderCommand => this.addNewFolderCommand ?? (this.addNewFolderCommand = new RelayCommand(
            this.AddNewFolder,
            () => this.SelectedFolder != null));

        /// <inheritdoc />
        public ICommand DeleteFolderCommand => this.deleteFolderCommand ?? (this.deleteFolderCommand = new RelayCommand(
            this.DeleteSelectedFolder,
            () => this.SelectedFolder?.Parent != null));

        /// <summary>
        /// Gets the command that takes the selected directory.
        /// </summary>
        public ICommand OkCommand => this.okCommand ?? (this.okCommand = new RelayCommand(
            () => this.CloseViewModel?.Invoke(this, new EventArgs<bool>(true)),
            () => !string.IsNullOrEmpty(this.SelectedDirectory)));

        /// <summary>
        /// Gets the command that closes without a directory.
        /// </summary>
        public ICommand CancelCommand => this.cancelCommand ?? (this.cancelCommand = new RelayCommand(() => this.CloseViewModel?.Invoke(this, new EventArgs<bool>(false))));

        /// <inheritdoc />
        public void Initialize(bool allowNetworkFolders)
        {
            this.AvailableDrivers = DriveInfo.GetDrives()
                .Where(d => d.IsReady && (allowNetworkFolders || d.DriveType != DriveType.Network))
                .ToList();
            this.Folders.Clear();
            foreach (var drive in this.AvailableDrivers)
            {
                this.Folders.Add(new FolderItem(this, null, drive.RootDirectory.FullName));
            }
        }

        /// <inheritdoc />
        public void InitializeDirectory(string initialDirectory, bool allowCreateNewFolderIfNotExists)
        {
            if (string.IsNullOrWhiteSpace(initialDirectory))
            {
                return;
            }

            if (!Directory.Exists(initialDirectory))
            {
                if (!allowCreateNewFolderIfNotExists)
                {
                    return;
                }

                Directory.CreateDirectory(initialDirectory);
            }

            // Expands the tree down to the directory and selects it.
            var items = this.Folders;
            FolderItem found = null;
            foreach (var part in initialDirectory.TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar))
            {
                var next = items.FirstOrDefault(f => string.Equals(f.Name.TrimEnd(Path.DirectorySeparatorChar), part, StringComparison.OrdinalIgnoreCase));
                if (next == null)
                {
                    break;
                }

                found = next;
                found.IsExpanded = true;
                items = found.SubFolders;
            }

            if (found != null)
            {
                found.IsSelected = true;
            }
        }

        /// <summary>
        /// Takes the folder that became selected in the tree.
        /// </summary>
        /// <param name="folder">The folder.</param>
        internal void OnFolderSelected(FolderItem folder)
        {
            this.SelectedDirectory = folder.FullPath;
        }

        /// <inheritdoc />
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <inheritdoc />
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }

        private FolderItem Find(IEnumerable<FolderItem> folders, Func<FolderItem, bool> match)
        {
            foreach (var folder in folders)
            {
                var found = match(folder) ? folder : (folder.IsLoaded ? this.Find(folder.SubFolders, match) : null);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private void AddNewFolder()
        {
            var parent = this.SelectedFolder;
            var name = Strings.NewFolder;
            for (var i = 2; Directory.Exists(Path.Combine(parent.FullPath, name)); i++)
            {
                name = $"{Strings.NewFolder} ({i})";
            }

            Directory.CreateDirectory(Path.Combine(parent.FullPath, name));
            parent.Reload();
            parent.IsExpanded = true;
            var created = parent.SubFolders.First(f => f.Name == name);
            created.IsSelected = true;
            created.IsEditing = true;
        }

        private void RenameSelectedFolder()
        {
            var folder = this.SelectedFolder;
            folder.IsEditing = false;
            var target = Path.Combine(folder.Parent.FullPath, folder.EditName);
            if (string.IsNullOrWhiteSpace(folder.EditName) || target == folder.FullPath || Directory.Exists(target))
            {
                folder.EditName = folder.Name;
                return;
            }

            Directory.Move(folder.FullPath, target);
            folder.Parent.Reload();
            folder.Parent.SubFolders.First(f => f.FullPath == target).IsSelected = true;
        }

        private void DeleteSelectedFolder()
        {
            var folder = this.SelectedFolder;
            Directory.Delete(folder.FullPath, true);
            folder.Parent.Reload();
            folder.Parent.IsSelected = true;
        }

        /// <summary>
        /// One folder of the tree.
        /// </summary>
        public class FolderItem : NotificationBase
        {
            private readonly FolderBrowserViewModel owner;
            private bool isExpanded;
            private bool isSelected;
            private bool isEditing;

            /// <summary>
            /// Initializes a new instance of the <see cref="FolderItem" /> class.
            /// </summary>
            /// <param name="owner">The view model of the tree.</param>
            /// <param name="parent">The parent folder, or null for a drive.</param>
            /// <param name="fullPath">The path of the folder.</param>
            public FolderItem(FolderBrowserViewModel owner, FolderItem parent, string fullPath)
            {
                this.owner = owner;
                this.Parent = parent;
                this.FullPath = fullPath;
                this.Name = parent == null ? fullPath : Path.GetFileName(fullPath);
                this.EditName = this.Name;
                // A placeholder lets the tree offer to expand the folder before it is loaded.
                this.SubFolders.Add(null);
            }

            /// <summary>
            /// Gets the parent folder, or null for a drive.
            /// </summary>
            public FolderItem Parent { get; }

            /// <summary>
            /// Gets the path.
            /// </summary>
            public string FullPath { get; }

            /// <summary>
            /// Gets the name shown.
            /// </summary>
            public string Name { get; }

            /// <summary>
            /// Gets or sets the name typed while the folder is renamed.
            /// </summary>
            public string EditName { get; set; }

            /// <summary>
            /// Gets the sub folders; they are loaded when the folder is expanded.
            /// </summary>
            public ObservableCollection<FolderItem> SubFolders { get; } = new ObservableCollection<FolderItem>();

            /// <summary>
            /// Gets a value indicating whether the sub folders are loaded.
            /// </summary>
            public bool IsLoaded => !this.SubFolders.Contains(null);

            /// <summary>
            /// Gets or sets a value indicating whether the folder is expanded; expanding loads it.
            /// </summary>
            public bool IsExpanded
            {
                get => this.isExpanded;
                set
                {
                    this.isExpanded = value;
                    if (value && !this.IsLoaded)
                    {
                        this.Reload();
                    }

                    this.RaisePropertyChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether the folder is selected.
            /// </summary>
            public bool IsSelected
            {
                get => this.isSelected;
                set
                {
                    this.isSelected = value;
                    if (value)
                    {
                        this.owner.OnFolderSelected(this);
                    }

                    this.RaisePropertyChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether the folder is being renamed.
            /// </summary>
            public bool IsEditing
            {
                get => this.isEditing;
                set
                {
                    this.isEditing = value;
                    this.RaisePropertyChanged();
                }
            }

            /// <summary>
            /// Loads the sub folders again; folders that cannot be read are left out.
            /// </summary>
            public void Reload()
            {
                this.SubFolders.Clear();
                try
                {
                    foreach (var directory in Directory.GetDirectories(this.FullPath).OrderBy(d => d, StringComparer.OrdinalIgnoreCase))
                    {
                        this.SubFolders.Add(new FolderItem(this.owner, this, directory));
                    }
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
