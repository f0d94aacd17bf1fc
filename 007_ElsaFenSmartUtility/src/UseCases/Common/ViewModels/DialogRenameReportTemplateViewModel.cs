/*
 * Backs the modal dialog that renames a report template. The caller sets TemplateFolder and
 * TemplateNamePartial before showing it. The loaded command copies those values into the model.
 * The rename command hands the work to the model and writes the resulting name back into
 * TemplateNamePartial, where the caller reads it after the dialog closes. The window refuses to
 * close while the model reports its input as invalid.
 */
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.LibVisual.Wpf.ViewModels;
using System;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using ElsaFen.LibVisual.Wpf.Windows;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.View;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    public class DialogRenameReportTemplateViewModel : ViewModelBase, IDialogRenameReportTemplateViewModel, IModalViewModel
    {
        /// <summary>
        /// Starts as null in the metadata, but the constructor always replaces it with a fresh
        /// DialogRenameReportTemplateModel.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
                 DependencyProperty.Register(nameof(Model), typeof(IOptionDialogRenameReportTemplateModel), typeof(DialogRenameReportTemplateViewModel),
                                             new PropertyMetadata(null));
        #region Attributes

        private ICommand cancelCommand;

        private IFilesAndFolders filesAndFoldersInstance;

        private ICommand loadedCommand;

        private IWpfMessageService messageService;

        private IModalDialogService modalDialogService;

        private ICommand renameTemplateCommand;

        #endregion Attributes

        #region Constructors

        public DialogRenameReportTemplateViewModel() => Model = new DialogRenameReportTemplateModel();

        #endregion Constructors

        #region Events

        public event EventHandler CloseViewModel 
        {
            add { }
            remove { }
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// The command is created on first read and can be replaced through the setter. The other
        /// lazy properties in this class follow the same pattern.
        /// </summary>
        public ICommand CancelCommand { get => cancelCommand ?? (cancelCommand = new RelayCommand(DoCancel)  ); set => cancelCommand = value; }
        public IFilesAndFolders FilesAndFoldersInstance { get => filesAndFoldersInstance ?? (filesAndFoldersInstance = new FilesAndFolders()); set => filesAndFoldersInstance = value; }
        public ICommand LoadedCommand => loadedCommand ?? (loadedCommand = new RelayCommand(DoLoad));
        /// <summary>
        /// Resolved from the ServiceAggregator only on first access if nothing was injected, so a
        /// test can assign a substitute before the dialog is used.
        /// </summary>
        public IModalDialogService ModalDialogService { get => modalDialogService ?? (modalDialogService = ServiceAggregator.Get<IModalDialogService>()); set => modalDialogService = value; }

        public IOptionDialogRenameReportTemplateModel Model
        {
            get => (IOptionDialogRenameReportTemplateModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        public ICommand RenameTemplateCommand { get => renameTemplateCommand ?? (renameTemplateCommand = new RelayCommand(RenameTemplate)); set => renameTemplateCommand = value; }
        public string TemplateFolder { get; set; }
        public string TemplateNamePartial { get; set; }
        public string WindowName { get; set; }
        internal IWpfMessageService MessageService { get => messageService ?? (messageService = ServiceAggregator.Get<IWpfMessageService>()); set => messageService = value; }

        #endregion Properties

        #region Methods

        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any WindowWhite close that is not a confirmation passes through, for example
        /// DialogResult false or null. A confirmed close (true) is held open while the model is
        /// invalid. Closes from other window types are held whenever the model is invalid.
        /// </summary>
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
            if (sender is WindowWhite)
            {
                e.Cancel = ((WindowWhite)sender).DialogResult == true && !Model.IsValid();
                return;
            }

            e.Cancel = !Model.IsValid();
        }

        private void DoCancel() => Model.DoCancel();

        /// <summary>
        /// Returns early when Model is null, because every step below dereferences it.
        /// </summary>
        private void DoLoad()
        {
            if (Model == null)
            {
                return;
            }

            // InitializeData runs before the assignments, so the values passed in by the caller
            // are the ones left on the model. Source and current name both start equal, and any
            // earlier wrong-name state is cleared.
            Model.InitializeData();
            Model.TemplatesFolder = TemplateFolder;
            Model.LastSelectedTemplateFolder = TemplateFolder;
            Model.SourceTemplateNamePartial = TemplateNamePartial;
            Model.CurrentTemplateNamePartial = TemplateNamePartial;
            Model.WrongTemplateName = null;
        }

        /// <summary>
        /// Copying the model's current name back lets the opener pick up the new name. For example,
        /// renaming "A" to "B" leaves TemplateNamePartial as "B".
        /// </summary>
        private void RenameTemplate()
        {
            Model.RenameTemplate();
            TemplateNamePartial = Model.CurrentTemplateNamePartial;
        }

        #endregion Methods
    }
}
