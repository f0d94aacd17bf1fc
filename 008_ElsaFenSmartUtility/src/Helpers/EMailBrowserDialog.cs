/*
 * Shows a modal mailbox browser and returns the mail box item the user picked, or null when the
 * dialog does not end with Ok. ShowDialog builds a fixed, non-resizable 400 by 500 window and
 * creates a fresh browser view model over the injected repository for each call. It reads the view
 * model's selection and disposes it before returning.
 */
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.LibVisual.Wpf.Views;

namespace ElsaFen.SmartUtility.Helpers
{
    public class EMailBrowserDialog : ViewModelBase
    {
        private IModalDialogService modalDialogService;

        /// <summary>
        /// The MailboxRepository
        /// </summary>
        private readonly IBaseMailboxRepository mailboxRepository;

        public EMailBrowserDialog(IBaseMailboxRepository mailboxRepository)
        {
            this.mailboxRepository = mailboxRepository;
        }

        public IModalDialogService ModalDialogService
        {
            // Resolved from ServiceAggregator on first use, unless a caller assigns a service
            // beforehand.
            get => modalDialogService ?? (modalDialogService = ServiceAggregator.Get<IModalDialogService>());
            set => modalDialogService = value;
        }

        public string WindowTitle { get; set; }

        /// <summary>
        /// Hides the base ShowDialog via new, so only a reference typed as EMailBrowserDialog
        /// reaches this version.
        /// </summary>
        public new IMailBoxItem ShowDialog()
        {
            MailBoxBrowserViewModel mailBoxBrowserViewModel;
            var modalWindowParmetersLign = new ModalWindowParmeters
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Width = 400,
                Height = 500,
                SizeToContent = SizeToContent.Manual,

                // don't allow the resizing of the window
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                Title = WindowTitle,
                WindowId = "FolderBrowserDialogId"
            };

            // The view model is assigned inside the argument list so it can still be read and
            // disposed after the dialog closes.
            var retVal = ModalDialogService.ShowDialog<MailBoxBrowserView>(mailBoxBrowserViewModel = new MailBoxBrowserViewModel(mailboxRepository), modalWindowParmetersLign);

            // Read before Dispose. The selection is captured even when the dialog is cancelled,
            // but it is discarded below unless the result is Ok.
            var folder = mailBoxBrowserViewModel.SelectedDirectoryItem;

            // dispose view model
            mailBoxBrowserViewModel.Dispose();

            if (retVal == ModalResult.Ok)
            {
                return folder;
            }

            return null;
        }
    }
}
