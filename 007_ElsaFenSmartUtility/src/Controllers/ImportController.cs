using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.SmartUtility.UseCases.ImportExport.Model;
using ElsaFen.SmartUtility.UseCases.ImportExport.ViewModel;
using ElsaFen.SmartUtility.UseCases.RescanFolder;

namespace ElsaFen.SmartUtility.Controllers
{
    /// <summary>
    /// Shows the import wizard: the data files to import, then the results of the import.
    /// </summary>
    public class ImportController : IController
    {
        /// <summary>
        /// Refuses the import while a database backup exists, as the load data wizard does; else
        /// shows the wizard until it is closed.
        /// </summary>
        public void RunAndInitialize()
        {
            if (ApplicationHelper.HasBackup)
            {
                ServiceAggregator.Get<IWpfMessageService>().ShowError(Strings.Error, Strings.ImportErrorBackupExist, OkCancelButtons.OkOnly, Visibility.Collapsed);
                return;
            }

            var viewModel = (CommunicationWizardViewModel)SetupViewModel();
            ServiceAggregator.Get<IModalDialogService>().ShowDialog<CommunicationWizardMainView>(viewModel, MailExportController.WizardWindowParameters(Strings.ImportDirectoryData, viewModel.WindowName));
        }

        /// <summary>
        /// Builds the wizard: the import page, which imports the chosen files when it is left, and
        /// the result page.
        /// </summary>
        /// <returns>The wizard's view model.</returns>
        public object SetupViewModel()
        {
            var viewModel = new CommunicationWizardViewModel
            {
                WizardModel = new ImportWizardMainModel
                {
                    ImportDataModel = new ImportDataModel(new RescanFolderHelper(), new SqliteDatabaseFileHelper())
                },
                WindowName = "ImportDataWizard"
            };
            viewModel.Pages.Add(new ImportDataWizardPageViewModel(viewModel));
            viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.ImportDirectoryData, Strings.HintWizardResultPageImportDescription, "showResult"));
            viewModel.CurrentPage = viewModel.Pages[0];
            return viewModel;
        }

    }
}
