using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using System;
using System.ComponentModel;
using System.Windows;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.Model
{
    /// <summary>
    /// Model used from the UI of the export wizard to show the columns of the device, to control the content
    /// of the device list, filter rows and export one or multi devices.
    /// </summary>
    public class MailExportDataModel : DeviceFolderBaseModel, IMailExportDataModel
    {
        /// <summary>
        /// Dependency property for <see cref="StartDate"/>.
        /// </summary>
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register(
            nameof(StartDate), typeof(DateTime?), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="StartDateError"/>.
        /// </summary>
        public static readonly DependencyProperty StartDateErrorProperty = DependencyProperty.Register(
            nameof(StartDateError), typeof(ErrorObject), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="EndDate"/>.
        /// </summary>
        public static readonly DependencyProperty EndDateProperty = DependencyProperty.Register(
            nameof(EndDate), typeof(DateTime?), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="EndDateError"/>.
        /// </summary>
        public static readonly DependencyProperty EndDateErrorProperty = DependencyProperty.Register(
            nameof(EndDateError), typeof(ErrorObject), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="ExportDataDirectories"/>.
        /// </summary>
        public static readonly DependencyProperty ExportDataDirectoriesProperty = DependencyProperty.Register(
            nameof(ExportDataDirectories), typeof(DirectoryList), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="ExportDirectory"/>.
        /// </summary>
        public static readonly DependencyProperty ExportDirectoryProperty =
            DependencyProperty.Register(nameof(ExportDirectory), typeof(string), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="MailClassificationDaily"/>.
        /// </summary>
        public static readonly DependencyProperty MailClassificationDailyProperty =
            DependencyProperty.Register(nameof(MailClassificationDaily), typeof(bool), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="MailClassificationMonthly"/>.
        /// </summary>
        public static readonly DependencyProperty MailClassificationMonthlyProperty =
            DependencyProperty.Register(nameof(MailClassificationMonthly), typeof(bool), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="MailClassificationJearly"/>.
        /// </summary>
        public static readonly DependencyProperty MailClassificationJearlyProperty =
            DependencyProperty.Register(nameof(MailClassificationJearly), typeof(bool), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="MailClassificationOverall"/>.
        /// </summary>
        public static readonly DependencyProperty MailClassificationOverallProperty =
            DependencyProperty.Register(
                nameof(MailClassificationOverall), typeof(bool), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="BinaryExportState"/>.
        /// </summary>
        public static readonly DependencyProperty BinaryExportStateProperty = DependencyProperty.Register(
            nameof(BinaryExportState), typeof(bool), typeof(MailExportDataModel));

        /// <summary>
        /// Dependency property for <see cref="TextExportState"/>.
        /// </summary>
        public static readonly DependencyProperty TextExportStateProperty = DependencyProperty.Register(
            nameof(TextExportState), typeof(bool), typeof(MailExportDataModel));

        private readonly IExportHelper exportHelper;
        private readonly IMultipleProgressService progress;
        private int numberDevicesFinished;
        private IFilesAndFolders filesAndFolders;
        private ErrorObject formatError;

        /// <summary>
        /// Initializes a new instance of the <see cref="MailExportDataModel"/> class.
        /// </summary>
        /// <param name="rescanFolderHelper">Parameter which contains the folder rescan state and all needed functions.</param>
        /// <param name="helper">Parameter which contains all export states, selections, conversion and folder creation</param>
        /// <param name="databaseFileHelper">The database for the current settings.</param>
        public MailExportDataModel(IRescanFolderHelper rescanFolderHelper, IExportHelper helper, ISqliteDatabaseFileHelper databaseFileHelper)
            : base(rescanFolderHelper, databaseFileHelper, false, true, false)
        {
            ExportDataDirectories = ConfigurationHelper.ExportDirectories;
            ExportDirectory = ConfigurationHelper.ExportDirectory;
            exportHelper = helper;
            progress = ServiceAggregator.Get<IMultipleProgressService>();
            // Overall classification is preselected, so a new wizard exports at least the
            // continuous matrix.
            MailClassificationOverall = true;
            SearchInSubFolders = false;
            // If nothing was stored yet, the wizard starts with binary on and text off.
            BinaryExportState = Settings.Instance.Proto.ImportExportOptions.ExportOptions.LastStateExportBinary ?? true;
            TextExportState = Settings.Instance.Proto.ImportExportOptions.ExportOptions.LastStateExportText ?? false;

            var columnSettings = Settings.Instance.Proto.ImportExportOptions.ExportOptions.ExportDataWizardSettings;
            // Eight widths are expected because Save writes exactly eight. Any other count, or
            // missing settings, falls back to the defaults.
            if (columnSettings == null || columnSettings.ListViewColumnWidthsDouble.Length != 8)
            {
                AlarmColumnWith = 50;
                SelectedColumnWith = 30;
                DeviceNameColumnWith = 150;
                IpAdressColumnWith = 100;
                SerialNumberColumnWith = 110;
                FirmwareVersionColumnWith = 100;
            }
            else
            {
                AlarmColumnWith = columnSettings.ListViewColumnWidthsDouble[0];
                SelectedColumnWith = columnSettings.ListViewColumnWidthsDouble[1];
                DeviceNameColumnWith = columnSettings.ListViewColumnWidthsDouble[2];
                // Index 3 is the serial number and index 4 the IP address. This order must match
                // the array written in Save.
                SerialNumberColumnWith = columnSettings.ListViewColumnWidthsDouble[3];
                IpAdressColumnWith = columnSettings.ListViewColumnWidthsDouble[4];
                FirmwareVersionColumnWith = columnSettings.ListViewColumnWidthsDouble[5];
                LastDownloadDateColumnWith = columnSettings.ListViewColumnWidthsDouble[6];
                StatusColumnWith = columnSettings.ListViewColumnWidthsDouble[7];
            }
        }

        /// <summary>
        /// Gets or sets the files and folders handler.
        /// </summary>
        public IFilesAndFolders FilesAndFolders
        {
            // The handler is created lazily. A registered service is preferred, otherwise a local
            // instance is used, and the setter allows a substitute.
            get => filesAndFolders ?? (filesAndFolders = ServiceAggregator.Contains<IFilesAndFolders>() ? ServiceAggregator.Get<IFilesAndFolders>() : new FilesAndFolders());
            set => filesAndFolders = value;
        }

        /// <summary>
        /// Gets or sets the value for the start date of the time range.
        /// </summary>
        public DateTime? StartDate
        {
            get => (DateTime?)GetValue(StartDateProperty);
            set => SetValue(StartDateProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the error associated with the start date of the time range.
        /// </summary>
        public ErrorObject StartDateError
        {
            get => (ErrorObject)GetValue(StartDateErrorProperty);
            set => SetValue(StartDateErrorProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the end date of the time range.
        /// </summary>
        public DateTime? EndDate
        {
            get => (DateTime?)GetValue(EndDateProperty);
            set => SetValue(EndDateProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the error associated with the end date of the time range.
        /// </summary>
        public ErrorObject EndDateError
        {
            get => (ErrorObject)GetValue(EndDateErrorProperty);
            set => SetValue(EndDateErrorProperty, value);
        }

        /// <summary>
        /// Gets or sets the export directory last used.
        /// </summary>
        public string ExportDirectory
        {
            get => (string)GetValue(ExportDirectoryProperty);
            set => SetValue(ExportDirectoryProperty, value);
        }

        /// <summary>
        /// Gets or sets the export directories.
        /// </summary>
        public DirectoryList ExportDataDirectories
        {
            get => (DirectoryList)GetValue(ExportDataDirectoriesProperty);
            set => SetValue(ExportDataDirectoriesProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the mail classification daily.
        /// </summary>
        public bool MailClassificationDaily
        {
            get => (bool)GetValue(MailClassificationDailyProperty);
            set => SetValue(MailClassificationDailyProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the mail classification monthly.
        /// </summary>
        public bool MailClassificationMonthly
        {
            get => (bool)GetValue(MailClassificationMonthlyProperty);
            set => SetValue(MailClassificationMonthlyProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the mail classification jearly.
        /// </summary>
        public bool MailClassificationJearly
        {
            get => (bool)GetValue(MailClassificationJearlyProperty);
            set => SetValue(MailClassificationJearlyProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the mail classification over all.
        /// </summary>
        public bool MailClassificationOverall
        {
            get => (bool)GetValue(MailClassificationOverallProperty);
            set => SetValue(MailClassificationOverallProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the binary export should be done or not (check-state)
        /// </summary>
        public bool BinaryExportState
        {
            get => (bool)GetValue(BinaryExportStateProperty);
            set => SetValue(BinaryExportStateProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text export should be done or not (check-state)
        /// </summary>
        public bool TextExportState
        {
            get => (bool)GetValue(TextExportStateProperty);
            set => SetValue(TextExportStateProperty, value);
        }

        /// <summary>
        /// Gets or sets the value for the error related to the export format.
        /// </summary>
        public ErrorObject FormatError
        {
            get => formatError;

            set
            {
                formatError = value;
                // FormatError is a plain field rather than a dependency property, so bindings need
                // this notification.
                RaisePropertyChanged(nameof(FormatError));
            }
        }

        /// <summary>
        /// Method to check if classification data is available, wich is not possible to export.
        /// </summary>
        /// <returns>True: If classification data is available at least on one Fom-Device, false: no classification data exists.</returns>
        public bool CheckForClassificationData()
        {
            // The check returns at the first device with classification data. An empty selection
            // yields false.
            foreach (var deviceInformation in SelectedDevices)
            {
                if (exportHelper.DeviceHasClassificationData(deviceInformation))
                {
                    return true;
                }
            }

            return false;
        }

        /// <inheritdoc/>
        public bool IsValid()
        {
            var exportDateHelper = new ExportDateHelper
            {
                StartDate = StartDate,
                EndDate = EndDate,
            };

            // IsDateRangeValid must run first because it fills the error objects and validity
            // flags read below.
            exportDateHelper.IsDateRangeValid();
            StartDateError = exportDateHelper.StartDateError;
            EndDateError = exportDateHelper.EndDateError;
            // The format check is last and is skipped by the short-circuit when a date check
            // fails, so FormatError is refreshed only with valid dates.
            return exportDateHelper.ValidStartDate && exportDateHelper.ValidEndDate && exportDateHelper.Valid && CheckExportFormatSelection();
        }

        /// <inheritdoc/>
        public override void ResetErrorProvider()
        {
            base.ResetErrorProvider();
            StartDateError = null;
            EndDateError = null;
            FormatError = null;
        }

        /// <inheritdoc/>
        public override bool Save()
        {
            // Directories are saved before base.Save so they are part of the same persisted
            // settings.
            ConfigurationHelper.SaveExportDirectories(ExportDataDirectories, ExportDirectory, false);
            Settings.Instance.Proto.ImportExportOptions.ExportOptions.LastStateExportBinary = BinaryExportState;
            Settings.Instance.Proto.ImportExportOptions.ExportOptions.LastStateExportText = TextExportState;
            // This is a reference to the live options object, so the assignment below changes the
            // settings directly.
            var exportSettingsSerialize = Settings.Instance.Proto.ImportExportOptions.ExportOptions;

            // The widths are written in the same order the constructor reads them.
            var listViewColumnWidths = new WelsavoObjectListViewSerializableSettings();
            listViewColumnWidths.ListViewColumnWidthsDouble = new[]
            {
                AlarmColumnWith,
                SelectedColumnWith,
                DeviceNameColumnWith,
                SerialNumberColumnWith,
                IpAdressColumnWith,
                FirmwareVersionColumnWith,
                LastDownloadDateColumnWith,
                StatusColumnWith
            };

            exportSettingsSerialize.ExportDataWizardSettings = listViewColumnWidths;

            return base.Save();
        }

        /// <summary>
        /// Calculates the start and end date from all currently selected devices and saves it as start and end date.
        /// </summary>
        public void CalculateStartAndEndDate()
        {
            // The current dates are passed in so the helper can use them while computing the range
            // from the selected devices.
            var exportDateHelper = new ExportDateHelper
            {
                StartDate = StartDate,
                EndDate = EndDate,
            };

            exportDateHelper.CalculateStartAndEndDate(SelectedDevices);
            StartDate = exportDateHelper.StartDate;
            EndDate = exportDateHelper.EndDate;
        }

        /// <summary>
        /// Exports the data of the selected devices.
        /// </summary>
        public void ExportData()
        {
            // The counter is reset before any early return so a later export starts counting from
            // zero.
            numberDevicesFinished = 0;

            if (exportHelper == null)
            {
                return;
            }

            // The helper receives path and format states even if the export stops just below.
            exportHelper.ExportPath = ExportDirectory;
            exportHelper.BinaryExportState = BinaryExportState;
            exportHelper.TextExportState = TextExportState;

            // With no format chosen there is nothing to produce, so no progress window is opened.
            if (!BinaryExportState && !TextExportState)
            {
                return;
            }

            // The selection is rebuilt from the current check state of every device, so the export
            // uses exactly the rows ticked now.
            SelectedDevices.Clear();

            foreach (var deviceInformation in Devices)
            {
                if (deviceInformation.Selected)
                {
                    SelectedDevices.Add(deviceInformation);
                }
            }

            if (SelectedDevices.Count == 0)
            {
                return;
            }

            // UDP communication stays off for the whole export. It is switched back on only when
            // the progress window closes.
            DisableUpdCommunication();

            bool multiple = SelectedDevices.Count > 1;

            // These handlers are removed again in MultipleProgressServiceFinished, so repeated
            // exports do not stack duplicate handlers.
            progress.RegisterSingleProgressFinished(MultipleProgressServiceSingleProgressFinished);
            progress.RegisterProgressFormClosed(MultipleProgressServiceFinished);
            progress.InitMultipleProgressService(
                multiple,
                Strings.CaptionExportMeasurementData,
                1,
                5);

            // The overall bar and its "n of m" title are only used when more than one device is
            // exported.
            if (multiple)
            {
                progress.OverAllMarquee = false;
                progress.OverAllStepsCount = SelectedDevices.Count;
                progress.SetOverallTitle(string.Format(Strings.CaptionExportingProgress, numberDevicesFinished, progress.OverAllStepsCount));
            }

            // One matrices set is built once and handed to every device, so all devices use the
            // same classification periods.
            MatricesSet matricesSet = new MatricesSet
            {
                Continuously = MailClassificationOverall,
                Daily = MailClassificationDaily,
                Monthly = MailClassificationMonthly,
                Yearly = MailClassificationJearly,
            };

            foreach (var device in SelectedDevices)
            {
                // The device, helper, dates and matrices passed here arrive in the worker as the
                // argument array, in this order.
                Guid processIdentifier = progress.AddProgress(
                    $"{device.Name} ({device.SerialNumber}) - {Strings.HintExportMeasurementData}",
                    1,
                    true,
                    ExportDataOfDevice,
                    device,
                    exportHelper,
                    StartDate,
                    EndDate,
                    matricesSet);
                progress.StartProgress(processIdentifier, 400);
            }
        }

        /// <summary>
        /// Method which checks the export format selection (bin/text).
        /// </summary>
        /// <remarks>
        /// Set <see cref="FormatError"/> with the corresponding text error.
        /// </remarks>
        /// <returns>True if at least one format is selected.</returns>
        private bool CheckExportFormatSelection()
        {
            // Either format alone is enough. FormatError is cleared here so an earlier error
            // disappears once a format is chosen.
            if (TextExportState || BinaryExportState)
            {
                FormatError = null;

                return true;
            }
            else
            {
                FormatError = new ErrorObject(Strings.FormatSelectionError);

                return false;
            }
        }

        /// <summary>
        /// Exports the data of one single device in binary format and if enabled in text format.
        /// </summary>
        /// <param name="sender">Caller object.</param>
        /// <param name="e">Event arguments.</param>
        private void ExportDataOfDevice(object sender, DoWorkEventArgs e)
        {
            // Missing or short arguments, or no device, end the worker without reporting a result
            // for that row.
            if (e.Argument == null)
            {
                return;
            }

            object[] arguments = (object[])e.Argument;

            if (arguments.Length < 5)
            {
                return;
            }

            var deviceInformation = (DeviceInformation)arguments[0];

            if (deviceInformation == null)
            {
                return;
            }

            var exportHelperTransfer = (IExportHelper)arguments[1];
            // Both dates are unboxed as plain DateTime values, so the worker expects the start and
            // end to have been set before ExportData ran.
            var startDateTime = (DateTime)arguments[2];
            var endDateTime = (DateTime)arguments[3];
            var setOfMatrices = (MatricesSet)arguments[4];
            // The argument array layout follows the order given to AddProgress: device at 0,
            // helper at 1, start at 2, end at 3, matrices at 4. The process identifier is read
            // from index 5.
            Guid processIdentifier = (Guid)arguments[5];
            // The helper is told which progress entry it belongs to so that its progress reports
            // reach the right row.
            exportHelperTransfer.Identifier = processIdentifier;

            bool exportFinished;

            try
            {
                progress.SetProgressTitle(processIdentifier, $"{deviceInformation.Name} ({deviceInformation.SerialNumber}) - {Strings.HintExportMeasurementData}");
                // The message is cleared per device because the same helper instance is shared by
                // all devices of one export.
                exportHelperTransfer.ErrorMessage = string.Empty;

                DateTime start = startDateTime.ToUniversalTime();
                // Shifting the end by 23:59:59.999 makes the whole last day count. An end day
                // given as midnight becomes 23:59:59.999 of that same day, so data recorded that
                // day is included.
                DateTime end = endDateTime.ToUniversalTime() + new TimeSpan(0, 23, 59, 59, 999);
                exportFinished = exportHelperTransfer.ExportDateTimeRange(deviceInformation, start, end, setOfMatrices);

                if (exportFinished && exportHelperTransfer.TextExportState)
                {
                    progress.SetProgressTitle(processIdentifier, $"{deviceInformation.Name} ({deviceInformation.SerialNumber}) - {Strings.HintExportTextData}");
                    // The file list is taken after the binary export and before the conversion. So
                    // it holds only the binary files, and the deletion below never removes the
                    // text files the conversion creates.
                    var exportedFiles = FilesAndFolders.GetFiles(exportHelperTransfer.DeviceExportFolder);
                    exportFinished = exportHelperTransfer.ConvertBinaryToText(exportedFiles);

                    // Delete binary files if not defined in the export wizard.
                    if (!exportHelperTransfer.BinaryExportState)
                    {
                        for (int idx = 0; idx < exportedFiles.Length; idx++)
                        {
                            FilesAndFolders.DeleteFile(exportedFiles[idx]);
                        }
                    }
                }
            }
            catch
            {
                // Any exception marks only this device as failed and does not end the worker. The
                // reported message is whatever the helper last set, which may be empty.
                exportFinished = false;
            }

            // The worker runs off the UI thread, so the result must be marshalled to the
            // dispatcher. Send priority with Invoke waits until the result has been added before
            // the worker returns.
            if (Dispatcher != null && Dispatcher.CheckAccess())
            {
                AddCommunicationResult(deviceInformation, exportFinished, exportHelperTransfer.ErrorMessage);
            }
            else
            {
                Dispatcher?.Invoke(System.Windows.Threading.DispatcherPriority.Send, new Action<DeviceInformation, bool, string>(AddCommunicationResult), deviceInformation, exportFinished, exportHelperTransfer.ErrorMessage);
            }
        }

        /// <summary>
        /// Event for multiple progress service finished
        /// </summary>
        /// <param name="sender">Multiple progress service</param>
        /// <param name="e">Event parameter</param>
        private void MultipleProgressServiceFinished(object sender, EventArgs e)
        {
            // This runs when the progress form closes, which also covers a cancelled export.
            // Re-enabling communication here keeps it from staying off.
            progress.UnRegisterSingleProgressFinished(MultipleProgressServiceSingleProgressFinished);
            progress.UnRegisterProgressFormClosed(MultipleProgressServiceFinished);
            EnableUpdCommunication();
        }

        /// <summary>
        /// Event for one single progress finished of the multiple progress service
        /// </summary>
        /// <param name="sender">Multiple progress service</param>
        /// <param name="e">Event-parameter with the identifier of the single progress which finished</param>
        private void MultipleProgressServiceSingleProgressFinished(object sender, EventArgs<Guid> e)
        {
            // Each finished device advances the overall step. The title shows how many are done
            // out of OverAllStepsCount.
            numberDevicesFinished++;
            progress.OverAllMarquee = false;
            progress.StepOverall(string.Format(Strings.CaptionExportingProgress, numberDevicesFinished, progress.OverAllStepsCount));
        }
    }
}
