/*
 * Edits the report output folder and its history for the options wizard, copying values between
 * the persisted report options and bindable dependency properties. InitializeData loads the stored
 * history, keeps only entries short enough for the deepest report path, and makes sure the
 * selected folder is in the list. IsValid checks that the selected folder exists, and Save writes
 * the selection and the list back. Report options and the file tool are created lazily, so either
 * can be replaced before first use.
 */
#region Usings

using System;
using System.Windows;

using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageReportSettingsModel : WizardModelBase, IOptionPageReportSettingsModel
    {
        #region Fields

        public static readonly DependencyProperty MaxHistoryCountProperty =
            DependencyProperty.Register(nameof(MaxHistoryCount), typeof(int), typeof(OptionPageReportSettingsModel),
                new PropertyMetadata(0));

        public static readonly DependencyProperty ReportOutputFolderProperty =
            DependencyProperty.Register(nameof(ReportOutputFolder), typeof(string),
                typeof(OptionPageReportSettingsModel), new PropertyMetadata(null));

        public static readonly DependencyProperty LastSelectedReportOutputFolderProperty =
            DependencyProperty.Register(nameof(LastSelectedReportOutputFolder), typeof(string),
                typeof(OptionPageReportSettingsModel), new PropertyMetadata(null));

        public static readonly DependencyProperty LastReportOutputFoldersProperty =
            DependencyProperty.Register(nameof(LastReportOutputFolders), typeof(DirectoryList),
                typeof(OptionPageReportSettingsModel), new PropertyMetadata(null));

        private IReportOptions reportOptions;

        private IFilesAndFolders fileTool;

        #endregion

        #region Constructors

        public OptionPageReportSettingsModel() : this(null)
        {
        }

        /// <summary>
        /// A null file tool, as passed by the parameterless constructor, becomes a new
        /// FilesAndFolders on first access to FileTool.
        /// </summary>
        public OptionPageReportSettingsModel(IFilesAndFolders newFileTool)
        {
            fileTool = newFileTool;
            LastReportOutputFolders = new DirectoryList();
            // Default history limit that Save hands to AddRange.
            MaxHistoryCount = 10;
        }

        #endregion

        #region Properties

        public int MaxHistoryCount
        {
            get => (int)GetValue(MaxHistoryCountProperty);
            set => SetValue(MaxHistoryCountProperty, value);
        }

        public IReportOptions ReportOptions
        {
            // Falls back to the global proto settings' report options the first time it is read
            // without having been set.
            get => reportOptions ??= Settings.Instance.Proto.ReportOptions;
            set => reportOptions = value;
        }

        public DirectoryList LastReportOutputFolders
        {
            get => (DirectoryList)GetValue(LastReportOutputFoldersProperty);
            set => SetValue(LastReportOutputFoldersProperty, value);
        }

        public string LastSelectedReportOutputFolder
        {
            get => (string)GetValue(LastSelectedReportOutputFolderProperty);
            set => SetValue(LastSelectedReportOutputFolderProperty, value);
        }

        public string ReportOutputFolder
        {
            get => (string)GetValue(ReportOutputFolderProperty);
            set => SetValue(ReportOutputFolderProperty, value);
        }

        internal IFilesAndFolders FileTool
        {
            get => fileTool ??= new FilesAndFolders();
            set => fileTool = value;
        }

        #endregion

        #region Public Methods

        public void InitializeData()
        {
            //DirList must be cleared, because otherwise the newly set directory would be added in addition, newly set directories or existing
            LastReportOutputFolders.Clear();
            foreach(string dir in ReportOptions.LastReportOutputFolders)
            {
                // Drops stored folders that are too long for report output. An empty or whitespace
                // entry makes IsValidOutputDir throw, which aborts InitializeData.
                if(IsValidOutputDir(dir))
                {
                    LastReportOutputFolders.Add(dir);
                }
            }

            // An empty or whitespace stored selection falls back to a fixed default folder.
            LastSelectedReportOutputFolder = string.IsNullOrWhiteSpace(ReportOptions.LastSelectedReportOutputFolder)
                ? "C:\\ElsaFen"
                : ReportOptions.LastSelectedReportOutputFolder;

            if(!LastReportOutputFolders.Contains(LastSelectedReportOutputFolder))
            {
                //Add the current, maybe not yet existing directory. This prevents the user from having no selectable entry to choose from
                LastReportOutputFolders.Add(LastSelectedReportOutputFolder);
            }
        }

        public override bool Save()
        {
            ReportOptions.LastSelectedReportOutputFolder = LastSelectedReportOutputFolder;
            // The edited list goes back together with MaxHistoryCount. Save returns true without
            // calling the base save.
            ReportOptions.LastReportOutputFolders.AddRange(LastReportOutputFolders, MaxHistoryCount);
            return true;
        }

        public void AfterSave()
        {
        }

        public bool IsValid()
        {
            // Only the selected folder is checked, and it must exist on disk, so a default folder
            // that was never created fails validation.
            return FileTool.DirectoryExists(LastSelectedReportOutputFolder);
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
        }

        private bool IsValidOutputDir(string directoryName)
        {
            //see https://learn.microsoft.com/en-us/windows/win32/fileio/maximum-file-path-limitation?tabs=registry
            if(string.IsNullOrWhiteSpace(directoryName))
            {
                throw new ArgumentException("Argument cannot be empty", nameof(directoryName));
            }

            // Adds the lengths of four fixed path segments (42, 17, 8 and 31 characters, 98 in
            // all) to the directory length and accepts a total of up to 259. For example, a
            // 161-character directory passes and a 162-character one is dropped.
            return directoryName.Length + @"S_TFJNPipeline_20220708114739_FAG-TF-OK__\".Length +
                   @"S-170214P-111023\".Length + @"ext_REF\".Length + @"S-170214 00042427-01_91216-2310".Length <= 259;
        }

        #endregion
    }
}
