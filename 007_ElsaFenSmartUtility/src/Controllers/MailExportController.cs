using System.Windows;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.SmartUtility.UseCases.ImportExport.Model;
using ElsaFen.SmartUtility.UseCases.ImportExport.ViewModel;
using ElsaFen.SmartUtility.UseCases.RescanFolder;

namespace ElsaFen.SmartUtility.Controllers
{
    /// <summary>
    /// Shows the mail export wizard: the sensors, period, classifications and formats of the
    /// export, then the results of the export.
    /// </summary>
    public class MailExportController : IController
    {
        /// <summary>
        /// Shows the wizard until it is closed.
        /// </summary>
        public void RunAndInitialize()
        {
            var viewModel = (CommunicationWizardViewModel)SetupViewModel();
            ServiceAggregator.Get<IModalDialogService>().ShowDialog<CommunicationWizardMainView>(viewModel, WizardWindowParameters(Strings.MailExport, viewModel.WindowName));
        }

        /// <summary>
        /// Builds the wizard: the export page, which exports the data of the selected sensors when it
        /// is left, and the result page.
        /// </summary>
        /// <returns>The wizard's view model.</returns>
        public object SetupViewModel()
        {
            var viewModel = new CommunicationWizardViewModel
            {
                WizardModel = new MailExportWizardMainModel
                {
                    MailExportDataModel = new MailExportDataModel(new RescanFolderHelper(), new ExportHelper(), new SqliteDatabaseFileHelper())
                },
                WindowName = Strings.IdentifierWizardMailExport
            };
            viewModel.Pages.Add(new MailExportSelectSensorWizardPageViewModel(viewModel));
            viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageMailExportTitle, Strings.HintWizardResultPageMailExportDescription, "showResult"));
            viewModel.CurrentPage = viewModel.Pages[0];
            return viewModel;
        }

        /// <summary>
        /// The window of the import and export wizards: the size of the communication wizards.
        /// </summary>
        /// <param name="title">The title of the window.</param>
        /// <param name="windowId">The name under which the window is known.</param>
        /// <returns>The window parameters.</returns>
        internal static ModalWindowParmeters WizardWindowParameters(string title, string windowId)
        {
            return new ModalWindowParmeters
            {
                Width = 1024,
                Height = 750,
                MinWidth = 800,
                MinHeight = 665,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.Manual,
                ResizeMode = ResizeMode.CanResize,
                ShowInTaskbar = false,
                Title = title,
                WindowId = windowId,
            };
        }
    }
}
