/*
 * Shows a modal folder browser and exposes the chosen path through SelectedDirectory. ShowDialog
 * starts a task that queues the view model's initialization onto the WPF dispatcher, then opens
 * the dialog, copies the selection, disposes the view model and clears it. Because the field is
 * cleared, the next access to FolderBrowserViewModel creates a new one, so an assigned view model
 * serves a single ShowDialog call.
 */
using System.Threading.Tasks;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.LibVisual.Wpf.Views;

namespace ElsaFen.SmartUtility.Helpers
{
    public class FolderBrowserDialog : IFolderBrowserDialog
    {
        private IModalDialogService modalDialogService;

        /// <inheritdoc />
        public IModalDialogService ModalDialogService
        {
            get => modalDialogService ?? (modalDialogService = ServiceAggregator.Get<IModalDialogService>());
            set => modalDialogService = value;
        }

        private IFolderBrowserViewModel folderBrowserViewModel;

        /// <inheritdoc />
        public IFolderBrowserViewModel FolderBrowserViewModel
        {
            get => folderBrowserViewModel ?? (folderBrowserViewModel = new FolderBrowserViewModel());
            set => folderBrowserViewModel = value;
        }

        #region IFolderBrowserDialog
        
        /// <inheritdoc />
        public string WindowTitle { get; set; }

        /// <inheritdoc />
        public string InitialDirectory { get; set; }


        /// <inheritdoc />
        public string SelectedDirectory { get; set; }

        /// <inheritdoc />
        public bool AllowNetworkFolders { get; set; }

        /// <inheritdoc />
        public ModalResult ShowDialog()
        {
            var modalWindowParmeters = new ModalWindowParmeters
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

            // start a worker task
            var worker = new Task(WorkerDoWork);
            // The task only posts work to the dispatcher, so Initialize and InitializeDirectory
            // run on the UI thread rather than on the thread-pool thread.
            worker.Start();

            // show the dialog and wait
            var result = ModalDialogService.ShowDialog<FolderBrowserView>(FolderBrowserViewModel, modalWindowParmeters);

            // set the selected directory
            SelectedDirectory = FolderBrowserViewModel.SelectedDirectory;

            // dispose view model
            FolderBrowserViewModel.Dispose();
            // Clearing forces a fresh view model on the next call instead of reusing a disposed
            // one.
            FolderBrowserViewModel = null;

            // The modal result is returned unchanged, and SelectedDirectory has been set whatever
            // that result was.
            return result;
        }

        #endregion

        private void WorkerDoWork()
        {
            // With no current Application or dispatcher, nothing is initialized. Network-folder
            // support is applied before the initial directory is opened.
            Application.Current?.Dispatcher?.InvokeAsync(() =>
            {
                FolderBrowserViewModel.Initialize(AllowNetworkFolders);
                FolderBrowserViewModel.InitializeDirectory(InitialDirectory, false);
            });
        }
    }
}
