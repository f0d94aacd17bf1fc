using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using System.IO;
using System.Linq;

namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    /// <summary>
    /// The first start model that also sets up the report directories and the default database.
    /// </summary>
    /// <seealso cref="ElsaFen.SmartUtility.UseCases.FirstStart.ApplicationFirstStartMainModel" />
    public class ApplicationFirstStartWithReportMainModel : ApplicationFirstStartMainModel
    {
        /// <summary>
        /// The key of the report template folder entry.
        /// </summary>
        private const string ReportTemplateKey = "ReportPath";

        /// <summary>
        /// The key of the report output folder entry.
        /// </summary>
        private const string ReportOutputKey = "ReportOutputPath";

        #region Properties

        /// <summary>
        /// Gets the Hint.
        /// </summary>
        public override string HintApplicationFirstStart => Strings.HintApplicationFirstStart;
        #endregion

        #region Public Methods

        /// <summary>
        /// <see cref="ApplicationFirstStartMainModel.Cancel"/>
        /// </summary>
        public override void Cancel()
        {
            // The base Cancel already reinitialises with refresh, and the override's
            // InitializeContents runs during it, so this second call repeats the clearing and
            // rebuilding once more.
            base.Cancel();
            InitializeContents(true);
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="defaults">If true underlying settings are nulled.</param>
        public override bool SaveSettings(bool defaults)
        {
            // The base call saves the directory choices first, so the report folder paths read
            // below from the settings reflect them.
            var result = base.SaveSettings(defaults);

            // Bundled templates are copied only when the chosen template folder has no .docx
            // files, so templates a user already placed there are not overwritten.
            if (!PreservePreviousUserTemplates())
            {
                // Results are combined with &=, so every step still runs after an earlier failure,
                // but any single failure makes the whole save false.
                result &= ReportHelper.CopyReportTemplates(
                       Path.Combine(ApplicationDirectory, "ReportTemplates"),
                       InternalSettings.Proto.ReportOptions.LastSelectedTemplateFolder);
            }

            result &= ReportHelper.CreateOutPutDirectory(
                     InternalSettings.Proto.ReportOptions.LastSelectedReportOutputFolder);
            result &= ReportHelper.SetStandardTemplate(InternalSettings.Proto.ReportOptions);

            // The default database is created only when every earlier step succeeded, so a failed
            // save leaves no database behind.
            if (result)
            {
                InitializeDefaultDatabase();
            }

            return result;
        }

        /// <summary>
        /// <see cref="ApplicationFirstStartMainModel.InitializeContents"/>
        /// </summary>
        public override void InitializeContents(bool refresh)
        {
            // The base clears the dictionary and adds the data and configuration directory
            // entries, so the two report entries added here start from a clean set; the keys are
            // those ConfigurationHelper.SaveDirectories saves.
            base.InitializeContents(refresh);

            var settingsReportTemplateSettings = ConfigurationHelper.CreateReportTemplateDirectorySettings();
            DirectoriesSettings.Add(ReportTemplateKey, settingsReportTemplateSettings);

            var settingsReportOutPutSettings = ConfigurationHelper.CreateReportOututDirectorySettings();
            DirectoriesSettings.Add(ReportOutputKey, settingsReportOutPutSettings);

            // Called again because the base SetStrings ran before these keys existed and set only
            // the data directory texts.
            SetStrings();
        }

        /// <summary>
        /// <see cref="IApplicationFirstStartMainModel"/>
        /// </summary>
        public override void SetStrings()
        {
            base.SetStrings();
            if (DirectoriesSettings.ContainsKey(ReportTemplateKey))
            {
                DirectoriesSettings[ReportTemplateKey].Title =
                    Strings.ReportOptionsTemplateDirectory + Strings.Colon;
                DirectoriesSettings[ReportTemplateKey].HintText =
                    Strings.HintSelectStandardReportTemplateDirectory;
            }

            if (DirectoriesSettings.ContainsKey(ReportOutputKey))
            {
                DirectoriesSettings[ReportOutputKey].Title =
                    Strings.StandardDirectoryReportOutput + Strings.Colon;
                DirectoriesSettings[ReportOutputKey].HintText =
                    Strings.HintSelectStandardReportOutputDirectory;
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Provides access to IReportHelper
        /// </summary>
        internal IReportHelper ReportHelper
        {
            // Created lazily so a test can assign a replacement before first use.
            get => reportHelper ??= new ReportHelper();
            set => reportHelper = value;
        }

        /// <summary>
        /// Provides Access to ApplicationDirectory
        /// </summary>
        internal string ApplicationDirectory
        {
            // Defaults to the assembly folder, where the bundled ReportTemplates folder is looked
            // up.
            get => applicationDirectory ??= FilesAndFolders.AssemblyDirectoryS;
            set => applicationDirectory = value;
        }

        /// <summary>
        /// Provides access to FileTools
        /// </summary>
        internal IFilesAndFolders FileTools
        {
            get => fileTools ??= new FilesAndFolders();
            set => fileTools = value;
        }

        /// <summary>
        /// Checks if user templates should be preserved.
        /// </summary>
        /// <returns><c>true</c> if the template folder already contains templates; otherwise, <c>false</c>.</returns>
        internal bool PreservePreviousUserTemplates()
        {
            // A missing folder counts as having no user templates, so the bundled ones get copied.
            if (!FileTools.DirectoryExists(InternalSettings.Proto.ReportOptions.LastSelectedTemplateFolder))
            {
                return false;
            }

            return FileTools.GetFiles(
                    new DirectoryInfo(InternalSettings.Proto.ReportOptions.LastSelectedTemplateFolder),
                    "*.docx")
                    .Any();
        }

        #endregion
        #region Private Fields

        /// <summary>
        /// <see cref="ApplicationDirectory"/>
        /// </summary>
        private string applicationDirectory;

        /// <summary>
        /// <see cref="ReportHelper"/>
        /// </summary>
        private IReportHelper reportHelper;

        /// <summary>
        /// <see cref="FileTools"/>
        /// </summary>
        private IFilesAndFolders fileTools;
        #endregion

        #region Private Methods

        /// <summary>
        /// Initialize the default database on first use
        /// </summary>
        private void InitializeDefaultDatabase()
        {
            // The database file lives in the data directory chosen by the user; this lookup
            // assumes InitializeContents has added that key, and throws otherwise.
            var databasePath = System.IO.Path.Combine(DirectoriesSettings["DataPath"].SelectedItem, Resources.GlobalConstants.DatabaseName);
            var databaseService = ServiceAggregator.Get<LibInternal.Basics.Interfaces.Vhf.ISmartUtilityDatabaseService>();

            // The database file is created before the settings point at it.
            databaseService.CreateNewInstances(databasePath);

            // The new database becomes both the selected one and the only entry in the list,
            // replacing whatever database settings were saved before.
            var databases = new LibInternal.Tools.Settings.DatabaseSettingsContent()
            {
                SelectedDatabase = databasePath,
                Databases = new DirectoryList { databasePath }
            };

            ConfigurationHelper.SaveDatabases(databases);
        }
        #endregion
    }
}
