using System;
using System.IO;
using System.Linq;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    /// <summary>
    /// The report templates of a template folder (the *.rtf files in it): the chosen folder and its
    /// history, the chosen template and the standard template, kept in the report options.
    /// </summary>
    public abstract class SelectTemplateModelBase : WizardModelBase, ISelectTemplateModel
    {
        private const string TemplatePattern = "*.rtf";

        private IReportOptions reportOptions;
        private ErrorObject templateFolderError;
        private string lastSelectedReportTemplate;
        private string standardReportTemplate;
        private string lastSelectedTemplateFolder;
        private DirectoryList reportTemplatesList = new DirectoryList();
        private DirectoryList lastTemplateFolders = new DirectoryList();
        private bool selectAsStandardButtonEnabled;
        private ICommand onSelectionCancelled;
        private IFilesAndFolders filesAndFolders;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectTemplateModelBase"/> class.
        /// </summary>
        protected SelectTemplateModelBase()
        {
            MaxHistoryCount = DirectoryList.DefaultMaxItem;
        }

        /// <summary>
        /// Gets or sets the report options the selection is read from and saved to; by default the program's.
        /// </summary>
        public IReportOptions ReportOptions
        {
            get => reportOptions ??= Settings.Instance.Proto.ReportOptions;
            set => reportOptions = value;
        }

        /// <inheritdoc />
        public int MaxHistoryCount { get; set; }

        /// <inheritdoc />
        public ErrorObject TemplateFolderError { get => templateFolderError; set => SetAndNotifyIfChanged(ref templateFolderError, value, true); }

        /// <inheritdoc />
        public string LastSelectedReportTemplate
        {
            get => lastSelectedReportTemplate;
            set
            {
                SetAndNotifyIfChanged(ref lastSelectedReportTemplate, value, true);
                SelectAsStandardButtonEnabled = !string.IsNullOrEmpty(value) && ReportTemplatesList.Contains(value);
            }
        }

        /// <inheritdoc />
        public string StandardReportTemplate { get => standardReportTemplate; set => SetAndNotifyIfChanged(ref standardReportTemplate, value, true); }

        /// <inheritdoc />
        public string LastSelectedTemplateFolder
        {
            get => lastSelectedTemplateFolder;
            set
            {
                if (SetAndNotifyIfChanged(ref lastSelectedTemplateFolder, value, lastSelectedTemplateFolder != value))
                {
                    ReloadReportTemplates();
                }
            }
        }

        /// <inheritdoc />
        public DirectoryList ReportTemplatesList { get => reportTemplatesList; set => SetAndNotifyIfChanged(ref reportTemplatesList, value, true); }

        /// <inheritdoc />
        public DirectoryList LastTemplateFolders { get => lastTemplateFolders; set => SetAndNotifyIfChanged(ref lastTemplateFolders, value, true); }

        /// <inheritdoc />
        public ICommand OnSelectionCancelled => onSelectionCancelled ??= new RelayCommand(InitializeData);

        /// <inheritdoc />
        public bool SelectAsStandardButtonEnabled { get => selectAsStandardButtonEnabled; set => SetAndNotifyIfChanged(ref selectAsStandardButtonEnabled, value, true); }

        /// <summary>
        /// Gets or sets the file access.
        /// </summary>
        internal IFilesAndFolders FilesAndFoldersInstance { get => filesAndFolders ??= new FilesAndFolders(); set => filesAndFolders = value; }

        /// <summary>
        /// Gets the full name of the chosen template.
        /// </summary>
        protected string SelectedTemplateFile => Path.Combine(LastSelectedTemplateFolder ?? string.Empty, LastSelectedReportTemplate ?? string.Empty);

        /// <inheritdoc />
        public virtual void InitializeData()
        {
            LastSelectedTemplateFolder = ReportOptions.LastSelectedTemplateFolder;
            LastTemplateFolders = new DirectoryList(ReportOptions.LastTemplateFolders ?? new DirectoryList());
            StandardReportTemplate = ReportOptions.StandardTemplate;
            ReloadReportTemplates();
            LastSelectedReportTemplate = string.IsNullOrEmpty(ReportOptions.LastSelectedReportTemplate) ? ReportOptions.StandardTemplate : ReportOptions.LastSelectedReportTemplate;
            TemplateFolderError = null;
        }

        /// <inheritdoc />
        public override void LoadData()
        {
            base.LoadData();
            InitializeData();
        }

        /// <inheritdoc />
        public virtual bool IsValid()
        {
            return IsTemplateFolderValid() && IsTemplateSelected();
        }

        /// <inheritdoc />
        public bool IsTemplateFolderValid(bool checkForFiles = true)
        {
            if (string.IsNullOrWhiteSpace(LastSelectedTemplateFolder) || !Directory.Exists(LastSelectedTemplateFolder))
            {
                TemplateFolderError = new ErrorObject(string.Format(Strings.DirectoryDoesNotExist, LastSelectedTemplateFolder));
            }
            else if (checkForFiles && Directory.GetFiles(LastSelectedTemplateFolder, TemplatePattern).Length == 0)
            {
                TemplateFolderError = new ErrorObject(Strings.ErrorReportTemplateNotValid);
            }
            else
            {
                TemplateFolderError = null;
            }

            return TemplateFolderError == null;
        }

        /// <inheritdoc />
        public virtual bool IsTemplateSelected()
        {
            return !string.IsNullOrWhiteSpace(LastSelectedReportTemplate) && File.Exists(SelectedTemplateFile);
        }

        /// <inheritdoc />
        public void Refresh()
        {
            ReloadReportTemplates();
        }

        /// <inheritdoc />
        public void ReloadReportTemplates()
        {
            var templates = Directory.Exists(LastSelectedTemplateFolder ?? string.Empty)
                                ? Directory.GetFiles(LastSelectedTemplateFolder, TemplatePattern).Select(Path.GetFileName).OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                                : Enumerable.Empty<string>();
            ReportTemplatesList = new DirectoryList(templates.ToList(), false);
            SelectAsStandardButtonEnabled = ReportTemplatesList.Contains(LastSelectedReportTemplate);
        }

        /// <inheritdoc />
        public string DeleteLastSelectedReportTemplate()
        {
            string error = FilesAndFoldersInstance.DeleteFile(SelectedTemplateFile);
            if (string.IsNullOrEmpty(error))
            {
                if (string.Equals(StandardReportTemplate, LastSelectedReportTemplate, StringComparison.OrdinalIgnoreCase))
                {
                    StandardReportTemplate = string.Empty;
                }

                LastSelectedReportTemplate = string.Empty;
            }

            return error;
        }

        /// <inheritdoc />
        public void OpenRtf()
        {
            if (IsTemplateSelected())
            {
                new ProcessHelper().Start(SelectedTemplateFile);
            }
        }

        /// <inheritdoc />
        public void SetSelectedAsDefault()
        {
            StandardReportTemplate = LastSelectedReportTemplate;
            ReportOptions.StandardTemplate = StandardReportTemplate;
            Settings.Instance.Proto.ReportOptions.StandardTemplate = StandardReportTemplate;
            Settings.Instance.Save();
        }

        /// <inheritdoc />
        public override bool Save()
        {
            ReportOptions.LastSelectedTemplateFolder = LastSelectedTemplateFolder;
            ReportOptions.LastSelectedReportTemplate = LastSelectedReportTemplate;
            ReportOptions.StandardTemplate = StandardReportTemplate;
            if (!string.IsNullOrEmpty(LastSelectedTemplateFolder))
            {
                ReportOptions.LastTemplateFolders.Add(LastSelectedTemplateFolder, MaxHistoryCount);
            }

            return true;
        }

        /// <inheritdoc />
        public virtual void AfterSave()
        {
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
        }
    }
}
