/*
 * Backs the WPF import page: the user picks one or more archives, and each one is imported into
 * the configured data directory on its own progress job. SelectImportFiles gathers unique paths
 * into ImportDataFiles, and IsValid requires at least one. Import registers progress callbacks,
 * calls DisableUpdCommunication and starts ImportData for each file. ImportData runs
 * ImportStartHelper on the worker and hands the result to Successful, which, like
 * PublishImportError, moves result entries onto the Dispatcher thread. Closing the progress form
 * unregisters the callbacks and calls EnableUpdCommunication.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.MailboxRepository;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.Model
{
    /// <summary>
    /// Bereitstellung der Daten für die Import Funktionalität.
    /// </summary>
    public class ImportDataModel : DeviceFolderBaseModel, IImportDataModel
    {
        #region Properties
        /// <summary>
        /// The metadata default is null, but the constructor assigns an empty collection, so Count
        /// and Contains here need no null check.
        /// </summary>
        public static readonly DependencyProperty ImportDataFilesProperty = DependencyProperty.Register(
            "ImportDataFiles", 
            typeof(ObservableCollection<string>),
            typeof(ImportDataModel), 
            new PropertyMetadata(default(ObservableCollection<string>)));

        /// <summary>
        /// With no metadata the default is null, and null means no file error is shown.
        /// </summary>
        public static readonly DependencyProperty ImportFileErrorProperty = DependencyProperty.Register(
            "ImportFileError", 
            typeof(ErrorObject), 
            typeof(ImportDataModel), 
            null);

        public ErrorObject ImportFileError
        {
            get { return (ErrorObject)GetValue(ImportFileErrorProperty); }
            set { SetValue(ImportFileErrorProperty, value); }
        }
        public ObservableCollection<string> ImportDataFiles
        {
            get { return (ObservableCollection<string>)GetValue(ImportDataFilesProperty); }
            set { SetValue(ImportDataFilesProperty, value); }
        }

        private readonly IMultipleProgressService progress;
        /// <summary>
        /// Counts the single imports finished in the current run. Import resets it to 0, and each
        /// finished progress job adds one for the overall caption.
        /// </summary>
        private int numberImportsFinished;

        private IOpenFileDialog _openFileDialog;
        private IFilesAndFolders _filesAndFolders;

        protected IOpenFileDialog OpenFileDialog 
        { 
            get => _openFileDialog; 
            set => _openFileDialog = value; 
        }

        [CLSCompliant(false)]
        protected IFilesAndFolders FilesAndFolders
        {
            get => _filesAndFolders;
            set => _filesAndFolders = value;
        }
        #endregion.
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDataModel"/> class.
        /// </summary>
        /// <param name="rescanFolderHelper">The rescan folder helper.</param>
        /// <param name="databaseFileHelper">The database file helper.</param>
        public ImportDataModel(IRescanFolderHelper rescanFolderHelper, ISqliteDatabaseFileHelper databaseFileHelper)
            : base(rescanFolderHelper, databaseFileHelper)
        {
            DeleteRawDataAfterSucessImport = false;
            FilesAndFolders = new FilesAndFolders();
            OpenFileDialog = ServiceAggregator.Get<IOpenFileDialog>();
            this.progress = ServiceAggregator.Get<IMultipleProgressService>();
            this.ImportDataFiles = new ObservableCollection<string>();

            // Fills LoadDataDirectories and LoadDataDirectory from configuration, so an import
            // target is set before the user starts an import.
            this.GetDataDirectory();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Prüfen ob alle Daten korrekt sind.
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // Clearing errors first keeps an earlier error from staying visible once the user has
            // added a file.
            this.ResetErrorProvider();

            var result = this.ImportDataFiles.Count > 0;

            if (!result)
            {
                this.ImportFileError = new ErrorObject(Strings.YouHaveToSelectAFileToFinish);
            }

            return result;
        }

        public void SelectImportFiles()
        {
            this.OpenFileDialog.Title = Strings.SelectFileHint;
            this.OpenFileDialog.Filter = Strings.SmartWebDataFileExtensionFilter;
            this.OpenFileDialog.Multiselect = true;
            // Clearing the name keeps an earlier selection from being prefilled. Paths chosen over
            // several dialog calls accumulate in ImportDataFiles.
            this.OpenFileDialog.FileName = string.Empty;

            var result = this.OpenFileDialog.OpenDialog();

            // Cancelling the dialog leaves the list unchanged.
            if (!result)
            {
                return;
            }

            foreach (var fileName in this.OpenFileDialog.FileNames)
            {
                // Duplicate paths are skipped, so picking the same archive twice imports it once.
                if (!this.ImportDataFiles.Contains(fileName))
                {
                    this.ImportDataFiles.Add(fileName);
                }
            }
        }

        public void Import()
        {
            this.numberImportsFinished = 0;
            // With one file only its own bar is shown. With two or more, an overall bar counts
            // finished files; for example, three files start at 0 of 3.
            var isMoreThanOneImport = this.ImportDataFiles.Count > 1;

            // These handlers stay registered until the progress form closes, where
            // MultipleProgressServiceFinished removes them again.
            this.progress.RegisterSingleProgressFinished(this.MultipleProgressServiceSingleProgressFinished);
            this.progress.RegisterProgressFormClosed(this.MultipleProgressServiceFinished);
            this.progress.InitMultipleProgressService(isMoreThanOneImport, Strings.HintImportOfData, 1, 5);

            // Communication stays disabled for the whole run and is enabled again only when the
            // progress form closes.
            this.DisableUpdCommunication();

            if (isMoreThanOneImport)
            {
                this.progress.OverAllMarquee = false;
                this.progress.OverAllStepsCount = this.ImportDataFiles.Count;
                this.progress.SetOverallTitle(string.Format(Strings.Import, this.numberImportsFinished, this.progress.OverAllStepsCount));
            }

            foreach (var importFile in this.ImportDataFiles)
            {
                // Each file gets its own progress job, which runs ImportData with the current
                // LoadDataDirectory as target and the file as archive path. ImportData reads a
                // Guid identifier as a third argument.
                var identifier = this.progress.AddProgress(
                    string.Format(Strings.ImportProcessStart),
                    1,
                    true,
                    this.ImportData,
                    new object[] { this.LoadDataDirectory, importFile });

                this.progress.StartProgress(identifier, 450);
            }
        }
        #endregion

        #region ErrorProvider
        public override void ResetErrorProvider()
        {
            base.ResetErrorProvider();
            // Base errors are cleared first, then this model's file selection error.
            this.ImportFileError = null;
        }
        #endregion

        #region IsValidLoadDataDirectory
        public override bool IsValidLoadDataDirectory()
        {
            // Only the directory's existence is checked.
            return Directory.Exists(this.LoadDataDirectory);
        }
        #endregion
        #region Create directory and copy file

        /// <summary>
        /// Meldet, dass das Anlegen des Verzeichnisses bzw. das Kopieren der Datei fehlgeschlagen ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CreateDirAndCopyFileIsNotSuccessful(object sender, DoWorkEventArgs e)
        {
            // Expects object[] { directory, serialNumber }. A missing array, fewer than two
            // entries or a blank value ends the call without any message.
            if (e.Argument == null)
            {
                return;
            }

            var data = (object[])e.Argument;

            if (data.Length < 2)
            {
                return;
            }

            var directory = (string)data[0];

            if (string.IsNullOrWhiteSpace(directory))
            {
                return;
            }

            var serialNumber = (string)data[1];

            if (string.IsNullOrWhiteSpace(serialNumber))
            {
                return;
            }

            Thread.Sleep(10);

            var sensor = this.GetSensorBySerialNumber(serialNumber);

            if (sensor == null)
            {
                return;
            }

            // On the UI thread the result is added directly. Otherwise it is invoked synchronously
            // on the Dispatcher at Send priority, and with no Dispatcher nothing is added.
            if (this.Dispatcher != null && this.Dispatcher.CheckAccess())
            {
                this.AddCommunicationResult(sensor, false, this.GetCreateDirAndCopyErrorMessage(false, directory));
            }
            else
            {
                this.Dispatcher?.Invoke(DispatcherPriority.Send, new Action<DeviceInformation, bool, string>(this.AddCommunicationResult), sensor, false, this.GetCreateDirAndCopyErrorMessage(false, directory));
            }
        }
        #endregion
        #region ImportData

        /// <summary>
        /// Starten des Imports (eigentlicher Import Handler).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ImportData(object sender, DoWorkEventArgs e)
        {
            if (e.Argument == null)
            {
                return;
            }

            var data = (object[])e.Argument;

            if (data.Length < 3)
            {
                return;
            }

            // Expects object[] { target directory, archive path, progress Guid }, and blank
            // strings end the call silently.
            var directoryCopyTo = (string)data[0];

            if (string.IsNullOrWhiteSpace(directoryCopyTo))
            {
                return;
            }

            var zipFilePath = (string)data[1];

            if (string.IsNullOrWhiteSpace(zipFilePath))
            {
                return;
            }

            // This cast runs outside the try block, so a third entry that is not a Guid throws to
            // the caller instead of being reported as an import error.
            var identifier = (Guid)data[2];

            // Starts non-null so the catch block still passes a device to PublishImportError when
            // Import throws before filling sensor.
            var sensor = new DeviceInformation();

            try
            {
                var importStartHelper = new ImportStartHelper();

                // Once the device is read, the bar is reset to the reported step count. The title
                // joins serial number, hint text, current step and total steps with spaces.
                importStartHelper.DeviceInformationLoaded += (o, args) =>
                {
                    this.progress.SetProgressStyle(identifier, false);
                    this.progress.ResetProgressBar(identifier, args.NumberOfSteps);
                    var message = string.Join(" ", args.SerialNumber, Strings.HintImportOfData, args.CurrentStep, args.TotalSteps);
                    this.progress.SetProgressTitle(identifier, message);
                };

                // Each binary file written advances this file's bar by one step.
                importStartHelper.OnBinaryFileWritten += (o, args) => this.progress.StepProgress(identifier, null);

                var result = importStartHelper.Import(zipFilePath, directoryCopyTo, out sensor, false);

                this.Successful(result, sensor);
            }
            catch (Exception ex)
            {
                // Logging is skipped when no logger is registered, but the error is still
                // published.
                if (ServiceAggregator.Contains<IMessageLogger>())
                {
                    ServiceAggregator.Get<IMessageLogger>()?.LogEx(ex.Message, ex);
                }

                this.PublishImportError(sensor, Strings.ImportError);
            }
        }
        #endregion

        #region GetSensorBySerialNumber
        /// <summary>
        /// Liefert ein neues Sensor-Objekt mit der angegebenen Seriennummer und leerer Adresse.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        protected override DeviceInformation GetSensorBySerialNumber(string serialNumber)
        {
            // The address stays empty because only the serial number is known here.
            return new DeviceInformation
            {
                SerialNumber = serialNumber,
                Address = string.Empty
            };
        }
        #endregion
        #region Successful
        private void Successful(ResultsList result, DeviceInformation device)
        {
            // A null result publishes nothing, neither success nor error.
            if (result == null)
            {
                return;
            }

            // An empty result list is reported as a failed import.
            if (result.Count == 0)
            {
                this.PublishImportError(device, Strings.ImportError);
                return;
            }

            // Only the highest state decides the outcome, e.g. one Error among nine Ok items reports
            // the whole import as failed. The importer reports a failure and an exception alike as
            // Error with its message (002's ResultState has no state of its own for an exception).
            if (result.MaxStateResult.State == ResultState.Ok)
            {
                if (this.Dispatcher != null && this.Dispatcher.CheckAccess())
                {
                    this.AddCommunicationResult(device, true, Strings.successful);
                }
                else
                {
                    this.Dispatcher?.Invoke(DispatcherPriority.Send, new Action<DeviceInformation, bool, string>(this.AddCommunicationResult), device, true, Strings.successful);
                }

                return;
            }

            if (result.MaxStateResult.State == ResultState.Error)
            {
                // Every item publishes, Ok items included, and each call replaces the earlier
                // entry for the same serial number, so the last item's message is the one that
                // remains. For example, [Error with ImportErrorBackupExist, Ok] ends up showing
                // the generic ImportError.
                foreach (var s in result)
                {
                    if (s.Message.Equals(Strings.ImportErrorBackupExist))
                    {
                        this.PublishImportError(device, Strings.ImportErrorBackupExist);
                    }
                    else if (s.Message.Equals(Strings.ErrorDatabaseSqliteNoValidDatabase))
                    {
                        this.PublishImportError(device, Strings.ErrorDatabaseSqliteNoValidDatabase);
                    }
                    else if (s.Message.Equals(Strings.ErrorExtractContainerFailed))
                    {
                        this.PublishImportError(device, Strings.ErrorExtractContainerFailed);
                    }
                    else
                    {
                        this.PublishImportError(device, Strings.ImportError);
                    }
                }
            }
            else
            {
                // Any other highest state throws here; ImportData catches it, logs it and
                // publishes the generic ImportError.
                throw new Exception();
            }
        }
        #endregion
        #region PublishImportError

        private void PublishImportError(DeviceInformation sensor, string msg)
        {
            // Same thread handling as for results: a direct call on the UI thread, a synchronous
            // Send-priority invoke otherwise, and nothing when there is no Dispatcher.
            if (this.Dispatcher != null && this.Dispatcher.CheckAccess())
            {
                this.AddImportErrorToResult(sensor, msg);
            }
            else
            {
                this.Dispatcher?.Invoke(DispatcherPriority.Send, new Action<DeviceInformation, string>(this.AddImportErrorToResult), sensor, msg);
            }
        }
        #endregion
        #region GetCreateDirAndCopyErrorMessage
        private string GetCreateDirAndCopyErrorMessage(bool successful, string directory)
        {
            // false gives ImporFileCopyError formatted with the directory, and true gives the
            // plain success text.
            return successful ? (Strings.successful) : string.Format(Strings.ImporFileCopyError, directory);
        }
        #endregion
        #region AddImportErrorToResult

        private void AddImportErrorToResult(DeviceInformation sensor, string message)
        {
            if (sensor == null)
            {
                return;
            }

            // Removing older results for this serial number first keeps one entry per device in
            // the result list.
            var oldResults = ActionResultHelper.GetResult().FindAll(c => c.SerialNumber.Equals(sensor.SerialNumber));

            foreach (var oldResult in oldResults)
            {
                ActionResultHelper.Remove(oldResult);
            }

            // Errors are shown with the yellow icon and the generic ImportError tooltip, while
            // Message carries the specific text.
            var result = new UiResult
            {
                DeviceName = sensor.Name,
                IpAdress = sensor.Address,
                Message = message,
                ResultState = ActionResultIcon.IconYellow,
                ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.YellowPoint16x16ResourceName()),
                SerialNumber = sensor.SerialNumber,
                ToolTipText = Strings.ImportError
            };

            this.AddResult(result);
        }
        #endregion
        #region GetDataDirectory

        private void GetDataDirectory()
        {
            this.LoadDataDirectories = ConfigurationHelper.DataDirectories;
            this.LoadDataDirectory = ConfigurationHelper.DataDirectory;
        }
        #endregion

        #region MultipleProgressServiceFinished

        private void MultipleProgressServiceFinished(object sender, EventArgs e)
        {
            // Unregistering here stops a later Import from adding these handlers a second time,
            // and communication disabled in Import is switched back on.
            this.progress.UnRegisterSingleProgressFinished(this.MultipleProgressServiceSingleProgressFinished);
            this.progress.UnRegisterProgressFormClosed(this.MultipleProgressServiceFinished);
            this.EnableUpdCommunication();
        }
        #endregion
        #region MultipleProgressServiceSingleProgressFinished

        private void MultipleProgressServiceSingleProgressFinished(object sender, EventArgs<Guid> e)
        {
            // For example, after the second of three files the caption is formatted with 2 and 3.
            this.numberImportsFinished += 1;
            this.progress.OverAllMarquee = false;
            this.progress.StepOverall(string.Format(Strings.CaptionImportingProgress, this.numberImportsFinished, this.progress.OverAllStepsCount));
        }
        #endregion

    }
}
