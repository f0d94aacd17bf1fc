// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : MailBoxBrowserViewModel.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
    using ElsaFen.LibInternal.Tools.MailboxRepository;
    using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;

    /// <summary>
    /// Chooses a folder of a mailbox: the accounts and folders of the repository as a tree; Ok
    /// takes the selected folder.
    /// </summary>
    public class MailBoxBrowserViewModel : ViewModelBase, IModalViewModel
    {
        private ICommand okCommand;
        private ICommand cancelCommand;
        private ICommand selectedItemChangedCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="MailBoxBrowserViewModel" /> class.
        /// </summary>
        /// <param name="mailboxRepository">The mailbox to browse.</param>
        public MailBoxBrowserViewModel(IBaseMailboxRepository mailboxRepository)
        {
            this.MailBoxItems = mailboxRepository != null && mailboxRepository.RepositoryAvailable
                ? mailboxRepository.GetFolders()
                : new List<IMailBoxItem>();
        }

        /// <inheritdoc />
        public event EventHandler CloseViewModel;

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <summary>
        /// Gets the accounts of the mailbox with their folders.
        /// </summary>
        public List<IMailBoxItem> MailBoxItems { get; }

        /// <summary>
        /// Gets or sets the folder selected.
        /// </summary>
        public IMailBoxItem SelectedDirectoryItem { get; set; }

        /// <summary>
        /// Gets the command the tree calls with the item selected.
        /// </summary>
        public ICommand SelectedItemChangedCommand => this.selectedItemChangedCommand ?? (this.selectedItemChangedCommand =
            new RelayCommandGeneric<object>(item => this.SelectedDirectoryItem = item as IMailBoxItem));

        /// <summary>
        /// Gets the command that takes the selected folder.
        /// </summary>
        public ICommand OkCommand => this.okCommand ?? (this.okCommand = new RelayCommand(
            () => this.CloseViewModel?.Invoke(this, new EventArgs<bool>(true)),
            () => this.SelectedDirectoryItem?.ItemType == EMailboxItemType.Folder));

        /// <summary>
        /// Gets the command that closes without a folder.
        /// </summary>
        public ICommand CancelCommand => this.cancelCommand ?? (this.cancelCommand = new RelayCommand(() => this.CloseViewModel?.Invoke(this, new EventArgs<bool>(false))));

        /// <inheritdoc />
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <inheritdoc />
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }
    }
}
