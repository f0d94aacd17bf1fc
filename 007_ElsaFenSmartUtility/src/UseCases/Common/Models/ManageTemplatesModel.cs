using System.IO;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using IReportHelper = ElsaFen.LibInternal.Basics.Interfaces.Report.IReportHelper;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    /// <summary>
    /// The model of the template page (report wizard and options): the templates of the chosen
    /// folder, the chosen template, and new templates made as copies of it.
    /// </summary>
    public class ManageTemplatesModel : SelectTemplateModelBase, IManageTemplatesModel
    {
        private ErrorObject selectedTemplateError;
        private bool reportTemplatesListContextMenuEnabled;
        private ICommand onFolderSelectionChanged;
        private IReportHelper reportHelper;

        /// <inheritdoc />
        public ErrorObject SelectedTemplateError { get => selectedTemplateError; set => SetAndNotifyIfChanged(ref selectedTemplateError, value, true); }

        /// <inheritdoc />
        public ICommand OnFolderSelectionChanged => onFolderSelectionChanged ??= new RelayCommand(ReloadReportTemplates);

        /// <inheritdoc />
        public bool ReportTemplatesListContextMenuEnabled { get => reportTemplatesListContextMenuEnabled; set => SetAndNotifyIfChanged(ref reportTemplatesListContextMenuEnabled, value, true); }

        /// <summary>
        /// Gets or sets the helper that copies templates.
        /// </summary>
        internal IReportHelper ReportHelper { get => reportHelper ??= new ReportHelper(); set => reportHelper = value; }

        /// <inheritdoc />
        public override bool IsValid()
        {
            bool folderValid = IsTemplateFolderValid();
            SelectedTemplateError = folderValid && !IsTemplateSelected() ? new ErrorObject(Strings.ErrorNoReportTemplateSelected) : null;
            ReportTemplatesListContextMenuEnabled = folderValid && SelectedTemplateError == null;
            return folderValid && SelectedTemplateError == null;
        }

        /// <inheritdoc />
        public void NewFromTemplate(string sourceTemplate)
        {
            string newTemplate = Path.GetFileName(FilesAndFolders.GetUniqueFileName(Path.Combine(LastSelectedTemplateFolder, Path.GetFileNameWithoutExtension(sourceTemplate) + ".rtf")));

            string error = ReportHelper.CopyReportTemplate(Path.Combine(LastSelectedTemplateFolder, sourceTemplate), Path.Combine(LastSelectedTemplateFolder, newTemplate));
            SelectedTemplateError = string.IsNullOrEmpty(error) ? null : new ErrorObject(error);
            ReloadReportTemplates();
            if (SelectedTemplateError == null)
            {
                LastSelectedReportTemplate = newTemplate;
            }
        }
    }
}
