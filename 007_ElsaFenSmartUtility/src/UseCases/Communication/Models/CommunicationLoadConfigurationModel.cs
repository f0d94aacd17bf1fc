/*
 * View model for downloading configurations from selected devices into a chosen directory and file
 * name. Directory and file name are dependency properties that share one change callback, which
 * keeps the read-only DownLoadDirInfoText up to date. The constructor takes the configuration
 * helper from the service aggregator and fills the directory list and the default values. IsValid
 * reports directory and file-name problems through the two error-object properties.
 * LoadConfiguration stores the directory list, places a timestamped target path in the state
 * service, and starts the download through the inherited communication and progress services.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using CheckResult = ElsaFen.LibInternal.Basics.Container.CheckResult;
using FilesAndFolders = ElsaFen.LibInternal.Basics.FileTools.FilesAndFolders;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    public class CommunicationLoadConfigurationModel : CommunicationBaseModel, ICommunicationSuLoadConfigurationModel
    {
        /// <summary>
        /// Any change to DirectoryName runs DestinationChangedCallback, which rebuilds
        /// DownLoadDirInfoText. The default is null, but the constructor replaces it with an empty
        /// string.
        /// </summary>
        public static readonly DependencyProperty DirectoryNameProperty = DependencyProperty.Register(
    nameof(DirectoryName),
    typeof(string),
    typeof(CommunicationLoadConfigurationModel),
    new PropertyMetadata(null, DestinationChangedCallback));

        public static readonly DependencyProperty DirectoryNameErrorObjectProperty = DependencyProperty.Register(
            nameof(DirectoryNameErrorObject),
            typeof(ErrorObject),
            typeof(CommunicationLoadConfigurationModel),
            new PropertyMetadata(null));

        /// <summary>
        /// FileName uses the same callback. That callback rewrites FileName with a valid file name.
        /// WPF raises the callback again only if this changes the value, so an already valid name
        /// causes no second pass.
        /// </summary>
        public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register(
nameof(FileName),
typeof(string),
typeof(CommunicationLoadConfigurationModel),
new PropertyMetadata(null, DestinationChangedCallback));

        public static readonly DependencyProperty FileNameErrorObjectProperty = DependencyProperty.Register(
            nameof(FileNameErrorObject),
            typeof(ErrorObject),
            typeof(CommunicationLoadConfigurationModel),
            new PropertyMetadata(null));

        public static readonly DependencyProperty LoadConfigurationDirectoryNamesProperty =
            DependencyProperty.Register(
                nameof(LoadConfigurationDirectoryNames),
                typeof(DirectoryList),
                typeof(CommunicationLoadConfigurationModel),
                new PropertyMetadata(null));

        public static readonly DependencyProperty StandardConfigurationDirectorynameProperty =
            DependencyProperty.Register(
                nameof(StandardConfigurationDirectoryname),
                typeof(string),
                typeof(CommunicationLoadConfigurationModel),
                new PropertyMetadata(null));

        /// <summary>
        /// The property is registered read-only, so only this class can set it, through the private
        /// setter. Bindings read an empty string until a destination property changes.
        /// </summary>
        private static readonly DependencyPropertyKey DownLoadDirInfoTextPropertyKey =
    DependencyProperty.RegisterReadOnly(
        nameof(DownLoadDirInfoText),
        typeof(string),
        typeof(CommunicationLoadConfigurationModel),
        new PropertyMetadata(string.Empty));

        protected IConfigurationHelper ConfigurationHelper { get; set; }

        [CLSCompliant(false)] protected IFilesAndFolders FilesAndFolders { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommunicationLoadConfigurationModel()
        {
            // The helper and FilesAndFolders are assigned first because the property assignments
            // below trigger the callback, and that callback calls FilesAndFolders.
            ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            FilesAndFolders = new FilesAndFolders();
            LoadConfigurationDirectoryNames = new DirectoryList();

            DirectoryName = string.Empty;
            StandardConfigurationDirectoryname = string.Empty;

            // The file name defaults to a localized resource string. GetConfigDirectory runs last
            // and overwrites DirectoryName and the directory list set above.
            FileName = Strings.NewConfigurationDefaultFileName;

            GetConfigDirectory();
        }

        public string DirectoryName
        {
            get { return (string) GetValue(DirectoryNameProperty); }
            set { SetValue(DirectoryNameProperty, value); }
        }

        public ErrorObject DirectoryNameErrorObject
        {
            get { return (ErrorObject) GetValue(DirectoryNameErrorObjectProperty); }
            set { SetValue(DirectoryNameErrorObjectProperty, value); }
        }

        public string DownLoadDirInfoText
        {
            get => (string)GetValue(DownLoadDirInfoTextPropertyKey.DependencyProperty);
            private set => SetValue(DownLoadDirInfoTextPropertyKey, value);
        }

        public string FileExtension
        {
            // The same extension constant is appended to FileName when LoadConfiguration builds
            // the target path.
            get { return FileExtensionConstants.SmartConfigurationVersion3ExtensionFull; }
        }

        public string FileName
        {
            get { return (string) GetValue(FileNameProperty); }
            set { SetValue(FileNameProperty, value); }
        }

        public ErrorObject FileNameErrorObject
        {
            get { return (ErrorObject) GetValue(FileNameErrorObjectProperty); }
            private set { SetValue(FileNameErrorObjectProperty, value); }
        }

        public DirectoryList LoadConfigurationDirectoryNames
        {
            get { return (DirectoryList) GetValue(LoadConfigurationDirectoryNamesProperty); }
            set { SetValue(LoadConfigurationDirectoryNamesProperty, value); }
        }

        public string StandardConfigurationDirectoryname
        {
            get { return (string) GetValue(StandardConfigurationDirectorynameProperty); }
            set { SetValue(StandardConfigurationDirectorynameProperty, value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDownLoadDirInfoText()
        {
            // This has a side effect: FileName is replaced by its valid form before the info text
            // is formatted with the directory first and the file name second.
            FileName = FilesAndFolders.GetValidFilename(FileName);
            return string.Format(Strings.SaveConfigurationInfoText, DirectoryName, FileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValid()
        {
            var valid = true;
            // Both checks always run, so a bad directory does not hide a file-name error and both
            // error objects stay current. Setting an error object to null clears a previously
            // shown error.
            var checkResult = ConfigurationHelper.CheckDirectory(DirectoryName);
            if (!checkResult.Result)
            {
                DirectoryNameErrorObject = new ErrorObject(checkResult.Message);
                valid = false;
            }
            else
            {
                DirectoryNameErrorObject = null;
            }

            if (!ConfigurationHelper.IsValidConfigurationFileName(FileName))
            {
                FileNameErrorObject = new ErrorObject(Strings.ErrorInvalidCharactersInFilename);
                valid = false;
            }
            else
            {
                FileNameErrorObject = null;
            }

            valid &= checkResult.Result;
            return valid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadConfiguration()
        {
            // The current directory list is stored before the download starts, with the flag
            // passed as false.
            ConfigurationHelper.SaveConfigurationDirectories(LoadConfigurationDirectoryNames, false);

            var serialNumbers = GetSerialNumberFromSelectedDevices();
            // The target path is DirectoryName, then a timestamp folder built from the local time,
            // then FileName plus the extension. For example, "C:\Cfg" with FileName "Plant" gives
            // "C:\Cfg\<timestamp>\Plant" followed by the extension, so each load writes into its
            // own subfolder.
            var configurationFileName = Path.Combine(Path.Combine(DirectoryName, FilesAndFolders.GetFolderTimeStamp(DateTime.UtcNow.ToLocalTime())), 
                                                                  $"{FileName}{FileExtensionConstants.SmartConfigurationVersion3ExtensionFull}");
            // The target file name and communication type are stored in the state service before
            // the download is started; the writer of the downloaded configuration reads the file
            // name as "CommunicationFilename".
            StateService.Add("CommunicationFilename", configurationFileName);
            StateService.Add("CommunicationType", CommunicationType.ManualConfiguration);

            // The model's progress service is handed over before the download begins, so progress
            // is reported through this instance. OnCommunicationResult receives the result of the
            // download.
            ManualCommunicationService.MultipleProgressService = MultipleProgressService;
            ManualCommunicationService.DownLoadConfiguration(serialNumbers,
                                                             UserConfigurationHelper.GetCommunicationSettings(),
                                                             OnCommunicationResult);
            // OnFinished is registered on that same progress service after the download call, so
            // it runs when the progress form is closed.
            ManualCommunicationService.MultipleProgressService.RegisterProgressFormClosed(OnFinished);
        }

        /// <summary>
        /// The cast holds because the callback is registered only on properties owned by this
        /// class. It recomputes the info text and, through GetDownLoadDirInfoText, normalizes
        /// FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DestinationChangedCallback(DependencyObject dependencyObject,
                                                       DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            ((CommunicationLoadConfigurationModel) dependencyObject).DownLoadDirInfoText =
                ((CommunicationLoadConfigurationModel) dependencyObject).GetDownLoadDirInfoText();
        }

        /// <summary>
        /// The first stored directory is preferred, otherwise the helper's default directory is
        /// used. For example, the list ["D:\A", "E:\B"] gives "D:\A", and an empty list gives
        /// ConfigurationDirectory. The list property refers to the helper's
        /// ConfigurationDirectories object, which is also what LoadConfiguration passes back to
        /// SaveConfigurationDirectories.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetConfigDirectory()
        {
            LoadConfigurationDirectoryNames = ConfigurationHelper.ConfigurationDirectories;
            DirectoryName = ConfigurationHelper.ConfigurationDirectories.Count > 0
                ? ConfigurationHelper.ConfigurationDirectories[0]
                : ConfigurationHelper.ConfigurationDirectory;
            StandardConfigurationDirectoryname = ConfigurationHelper.ConfigurationDirectory;
        }
    }
}
