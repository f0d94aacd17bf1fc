/*
 * Backs a wizard that downloads measurement data from the selected sensors. It can use an optional
 * date range. The date fields, their errors and the subsequent-action choices are WPF dependency
 * properties bound by the view. LoadData records the request in the state service and starts the
 * download through the manual communication service. That service reports back through
 * OnCommunicationResult, which logs each sensor's outcome and may call the overridable ImportData.
 * It then pushes the collected results to AddDataDownloadResult on the dispatcher thread. In this
 * class ImportData returns false and OpenDevicesInViewer does nothing, so subclasses supply import
 * and viewer behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    public class CommunicationLoadDataModel : BaseModel, ICommunicationSuLoadDataModel
    {
        #region Dependency properties

        public static readonly DependencyProperty EndDateErrorProperty =
            DependencyProperty.Register("EndDateError", typeof(ErrorObject), typeof(CommunicationLoadDataModel), null);

        public static readonly DependencyProperty EndDateProperty =
            DependencyProperty.Register("EndDate", typeof(DateTime?), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty IsSubsequentActionVisibleProperty =
            DependencyProperty.Register("IsSubsequentActionVisible", typeof(Visibility), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty LoadDataDirectoryProperty =
            DependencyProperty.Register("LoadDataDirectory", typeof(string), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty OnlyDataDownLoadProperty =
            DependencyProperty.Register("OnlyDataDownLoad", typeof(bool), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty OpenDataInViewerProperty =
            DependencyProperty.Register("OpenDataInViewer", typeof(bool), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty StandardDataDirectoryProperty =
            DependencyProperty.Register(" StandardDataDirectory", typeof(string), typeof(CommunicationLoadDataModel));

        public static readonly DependencyProperty StartDateErrorProperty =
            DependencyProperty.Register("StartDateError", typeof(ErrorObject), typeof(CommunicationLoadDataModel), null);

        public static readonly DependencyProperty StartDateProperty =
            DependencyProperty.Register("StartDate", typeof(DateTime?), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// The change callback runs only on real value changes and acts only when the range is
        /// switched off.
        /// </summary>
        public static readonly DependencyProperty DateRangeSelectedProperty = DependencyProperty.Register("DateRangeSelected", typeof(bool), typeof(CommunicationLoadDataModel), new PropertyMetadata(false, OnDateRangeSelectedChanged));

        #endregion

        #region Fields

        /// <summary>
        /// Assigned once in the constructor; used to start downloads and to reach the shared
        /// progress service.
        /// </summary>
        private readonly IManualCommunicationService manualCommunicationService;

        /// <summary>
        /// Identifiers of sensors whose data ImportData reported as imported, gathered for later
        /// display.
        /// </summary>
        protected readonly List<string> ShowInViewer = new List<string>();

        #endregion

        #region Ui Properties

        /// <summary>
        /// Called once per result item by AddDataDownloadToResult; if it is null, no results are
        /// forwarded.
        /// </summary>
        public AddResult AddDataDownloadResult { get; set; }

        public bool DateRangeSelected
        {
            get { return (bool)GetValue(DateRangeSelectedProperty); }
            set { SetValue(DateRangeSelectedProperty, value); }
        }

        public DateTime? EndDate
        {
            get { return (DateTime?)GetValue(EndDateProperty); }
            set { SetValue(EndDateProperty, value); }
        }

        public ErrorObject EndDateError
        {
            get { return (ErrorObject)GetValue(EndDateErrorProperty); }
            set { SetValue(EndDateErrorProperty, value); }
        }

        public Visibility IsSubsequentActionVisible
        {
            get { return (Visibility)GetValue(IsSubsequentActionVisibleProperty); }
            set { SetValue(IsSubsequentActionVisibleProperty, value); }
        }

        public string LoadDataDirectory
        {
            get { return (string)GetValue(LoadDataDirectoryProperty); }
            set { SetValue(LoadDataDirectoryProperty, value); }
        }

        public bool OnlyDataDownLoad
        {
            get { return (bool)GetValue(OnlyDataDownLoadProperty); }
            set { SetValue(OnlyDataDownLoadProperty, value); }
        }

        public bool OpenDataInViewer
        {
            get { return (bool)GetValue(OpenDataInViewerProperty); }
            set { SetValue(OpenDataInViewerProperty, value); }
        }

        public string StandardDataDirectory
        {
            get { return (string)GetValue(StandardDataDirectoryProperty); }
            set { SetValue(StandardDataDirectoryProperty, value); }
        }

        public DateTime? StartDate
        {
            get { return (DateTime?)GetValue(StartDateProperty); }

            set { SetValue(StartDateProperty, value); }
        }

        public ErrorObject StartDateError
        {
            get { return (ErrorObject)GetValue(StartDateErrorProperty); }
            set { SetValue(StartDateErrorProperty, value); }
        }

        #endregion

        #region Properties

        // internalized for ui test
        internal IConfigurationHelper ConfigurationHelper { get; set; }

        internal IFilesAndFolders FilesAndFolders { get; set; }

        /// <summary>
        /// Copied from OnlyDataDownLoad when LoadData starts. This lets the asynchronous callback
        /// use the choice made at that moment.
        /// </summary>
        protected bool ImportDatas { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// ConfigurationHelper must be set before GetDataDirectory, which reads from it. These
        /// dependency properties are registered without defaults, so the date properties start as
        /// null here and the HasValue checks fill them in.
        /// </summary>
        public CommunicationLoadDataModel()
        {
            ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            GetDataDirectory();
            IsSubsequentActionVisible = ProductManagerHelper.IsSmartUtilityLight() ? Visibility.Hidden : Visibility.Visible;
            OpenDataInViewer = false;
            OnlyDataDownLoad = false;

            if (!EndDate.HasValue)
            {
                // sonst wird der Tooltip nicht angezeigt, wenn man mit der Maus am Rand des Datepickers steht
                EndDate = DateTime.Now.Date.AddDays(1)
                                       .AddTicks(-1);
            }

            if (!StartDate.HasValue)
            {
                // Starts one calendar month before the end date's day, at midnight.
                StartDate = EndDate.Value.Date.AddMonths(-1);
            }

            DateRangeSelected = false;
            // Must exist before CheckAvailableFreeSpace is used.
            FilesAndFolders = new FilesAndFolders();

            manualCommunicationService = ServiceAggregator.Get<IManualCommunicationService>();
        }
        #endregion

        #region Methods

        /// <summary>
        ///     Pürft, ob der angegebene Ort genug free Space für die angegebene Datenmenge vorhält
        /// </summary>
        /// <param name="dir">zu prüfender Ort</param>
        /// <param name="neededPlace">benötigter Platz</param>
        /// <returns>
        ///     true: genügend Platz ist vorhanden
        ///     false: es ist nicht genügend Platz vorhanden
        /// </returns>
        public bool CheckAvailableFreeSpace(string dir, ulong neededPlace)
        {
            // Only the free space available to the caller is compared. Equal values count as
            // enough, and any exception from the disk query gives false.
            try
            {
                ulong freeData;
                ulong totalData;
                ulong totalFreeData;
                FilesAndFolders.GetDiskFreeSpace(dir, out freeData, out totalData, out totalFreeData);
                if (freeData < neededPlace)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Änderung der Datentransfereigenschaften 
        /// </summary>
        public void ExecuteToogleSubsequentAction(object obj)
        {
            // A parameter that is not a string, or is empty, changes nothing.
            string param = obj as string;
            if (string.IsNullOrEmpty(param))
            {
                return;
            }

            // Turning either option on clears the other, so they are never both true; both may be
            // off. If the parameter names both options, the viewer is toggled first and the
            // download branch then has the last word.
            if (param.Contains("Viewer"))
            {
                OpenDataInViewer = !OpenDataInViewer;
                if (OpenDataInViewer)
                {
                    OnlyDataDownLoad = false;
                }
            }

            if (param.Contains("Download"))
            {
                OnlyDataDownLoad = !OnlyDataDownLoad;
                if (OnlyDataDownLoad)
                {
                    OpenDataInViewer = false;
                }
            }
        }

        /// <summary>
        ///     Prüft die Datumsbereiche
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // With no range selected, all three flags stay true and the error properties are left
            // as they were.
            bool isStartDateValid = true;
            bool isEndDateValid = true;
            bool isStartGreaterThanEnd = true;

            if (DateRangeSelected)
            {
                // das Datum darf nicht groesser sein als heute + 1 Tag
                isStartDateValid = StartDate.HasValue && StartDate.Value <= DateTime.Now.Date.AddDays(1);
                StartDateError = isStartDateValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);

                isEndDateValid = EndDate.HasValue && EndDate.Value <= DateTime.Now.Date.AddDays(1);
                EndDateError = isEndDateValid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);

                if (isStartDateValid && isEndDateValid)
                {
                    // The order is compared only when both dates passed their own check, which
                    // guarantees both have values.
                    isStartGreaterThanEnd = StartDate.Value.Ticks <= EndDate.Value.Ticks;
                }

                // An order error is set only on a date without an earlier error. For example, with
                // both dates valid but the start after the end, both get order errors.
                if (StartDateError == null)
                {
                    StartDateError = isStartGreaterThanEnd ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);
                }

                if (EndDateError == null)
                {
                    EndDateError = isStartGreaterThanEnd ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
                }
            }

            return isStartDateValid && isEndDateValid && isStartGreaterThanEnd;
        }

        public override void LoadData()
        {
            // Clearing first keeps results from an earlier run out of this run's display.
            ActionResultHelper.Clear(); // Clear list first

            IStateService stateService = ServiceAggregator.Get<IStateService>();
            List<string> serialNumberList = new List<string>();

            // The target directory and communication type are published to the state service
            // before the download starts.
            stateService.Add("CommunicationFilename", LoadDataDirectory);
            stateService.Add("CommunicationType", CommunicationType.ManualAction);

            // SerialNumber
            foreach (var selectedSensor in SelectedDevices)
            {
                serialNumberList.Add(selectedSensor.SerialNumber);
            }

            // At least one sensor is required; an empty selection stops here before anything is
            // started.
            if (serialNumberList.Count == 0)
            {
                throw new ArgumentNullException(Strings.NoSensorSelected);
            }

            ImportDatas = !OnlyDataDownLoad;

            // load all data from all selected sensors
            CommunicationSettings communicationSettings = UserConfigurationHelper.GetCommunicationSettings();

            if (!DateRangeSelected)
            {
                // Without a range the service downloads all available data.
                manualCommunicationService.DownLoadJobData(serialNumberList, communicationSettings, OnCommunicationResult);
            }
            else if (StartDate.HasValue && EndDate.HasValue)
            {
                // Datum rundgehen weil letzter Datenpunkt von dem Datenabzug fehlen wird
                manualCommunicationService.DownLoadJobData(serialNumberList, communicationSettings, StartDate.Value, EndDate.Value.AddDays(1).AddMilliseconds(-10), OnCommunicationResult);
            }

            // If a range is selected but a date is missing, no download starts, yet the handler is
            // still registered.
            manualCommunicationService.MultipleProgressService.RegisterProgressFormClosed(MultipleProgressServiceOnProgressFormClosed);
        }

        public virtual void OpenDevicesInViewer()
        {
        }

        public void ResetErrorProvider()
        {
            StartDateError = null;
            EndDateError = null;
        }

        /// <summary>
        /// Setzt alle Abfragedaten wieder auf Standard
        /// </summary>
        public void SetDataToFinishAll()
        {
            DateRangeSelected = true;

            EndDate = DateTime.Now.Date.AddDays(1)
                              .AddTicks(-1);

            StartDate = EndDate.Value.Date.AddMonths(-1);
        }

        /// <summary>
        /// Returns whether data for the given sensor was imported; a true result adds the sensor to
        /// ShowInViewer.
        /// </summary>
        protected virtual bool ImportData(string serialNumber = null)
        {
            return false;
        }

        protected void OnCommunicationResult(object sender, List<CommunicationCommandParams> cmdParams, List<CommunicationFinishedEventArgs> results)
        {
            CommunicationFinishedEventArgs result = null;
            string serialNumber = null;

            // Each command is matched to a result by serial number against the result identifier.
            // result and serialNumber are not reset per command, so after the loop they hold the
            // last match found.
            foreach (CommunicationCommandParams communicationCommandParams in cmdParams)
            {
                foreach (CommunicationFinishedEventArgs r in results)
                {
                    if (r.Identifier == communicationCommandParams.SerialNumber)
                    {
                        result = r;
                        serialNumber = communicationCommandParams.SerialNumber;
                        break;
                    }
                }

                // Loggen der Einzelergebnisse
                if (result != null)
                {
                    // The log text prefers the result message, then the exception message, then an
                    // empty string.
                    string resultString = !string.IsNullOrEmpty(result.Message)
                                              ? result.Message
                                              : result.Exception != null ? result.Exception.Message : string.Empty;

                    ActionResultHelper.LogCommunicationResult(result.ResultState, resultString, communicationCommandParams, GetSensorNameBySerialNumber(communicationCommandParams.SerialNumber), "LoadMeasurementDataWizardViewPresenter  - measuring data");
                }
            }

            if (manualCommunicationService.MultipleProgressService.ProgressCanceled)
            {
                // sender must be an IExchangeWrapper; its identifier tells the progress service
                // that this job may now be cancelled.
                manualCommunicationService.MultipleProgressService.CancelProgressAllowed(((IExchangeWrapper)sender).Identifier);
            }

            // Import runs only for a successful result when ImportDatas is set. The progress entry
            // is first retitled to the conversion text and its style changed.
            if (result != null && !string.IsNullOrWhiteSpace(serialNumber) && ImportDatas && result.ResultState == CommunicationResultState.Success)
            {
                IExchangeWrapper exchangeWrapper = (IExchangeWrapper)sender;
                manualCommunicationService.MultipleProgressService.SetProgressTitle(exchangeWrapper.Identifier, exchangeWrapper.GetProgressText(Strings.ConvertVhfData));
                manualCommunicationService.MultipleProgressService.SetProgressStyle(exchangeWrapper.Identifier, true);
                if (ImportData(serialNumber))
                {
                    ShowInViewer.Add(result.Identifier);
                }
            }

            // Runs after every callback, whether or not an import took place.
            ShowResults();
        }

        protected void ShowResults()
        {
            // Without a dispatcher, results are not forwarded.
            if (Dispatcher == null)
            {
                return;
            }

            if (Dispatcher.CheckAccess())
            {
                AddDataDownloadToResult();
            }
            else
            {
                // Invoke is synchronous at Send priority, so the calling thread waits until the
                // results are forwarded on the UI thread.
                Dispatcher.Invoke(DispatcherPriority.Send, new Action(AddDataDownloadToResult));
            }
        }

        /// <summary>
        /// When the range is switched off, missing dates are refilled with the default month ending
        /// today and both date errors are cleared. Switching it on leaves them unchanged.
        /// </summary>
        private static void OnDateRangeSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommunicationLoadDataModel m = d as CommunicationLoadDataModel;
            if (m == null)
            {
                return;
            }

            if (e.NewValue is bool && (bool)e.NewValue)
            {
                return; 
            }

            if (!m.EndDate.HasValue)
            {
                // sonst wird der Tooltip nicht angezeigt, wenn man mit der Maus am Rand des Datepickers steht
                m.EndDate = DateTime.Now.Date.AddDays(1)
                               .AddTicks(-1);
            }

            if (!m.StartDate.HasValue)
            {
                m.StartDate = m.EndDate.Value.Date.AddMonths(-1);
            }

            m.StartDateError = null;
            m.EndDateError = null;
        }

        /// <summary>
        /// Maps every item currently held by ActionResultHelper to a UiResult. The device name is
        /// resolved by serial number, and the icon gives both image and tooltip.
        /// </summary>
        private void AddDataDownloadToResult()
        {
            if (AddDataDownloadResult != null)
            {
                foreach (ActionResultItem item in ActionResultHelper.GetResult())
                {
                    UiResult value = new UiResult
                                     {
                                         DeviceName = GetSensorNameBySerialNumber(item.SerialNumber),
                                         IpAdress = item.Ip,
                                         Message = item.Result,
                                         ResultState = item.ActionResultIcon,
                                         ResultStateImage = ActionResultHelper.GetImageSourceForIcon(item.ActionResultIcon),
                                         SerialNumber = item.SerialNumber,
                                         ToolTipText =
                                             ActionResultHelper.GetToolTipTextFromResultIcon(item.ActionResultIcon)
                                     };

                    AddDataDownloadResult(value);
                }
            }
        }

        /// <summary>
        /// Both directories start as the data directory of the configuration in use.
        /// </summary>
        private void GetDataDirectory()
        {
            // referenziert immer auf das akutelle DataDirectory des aktuellen Profils !!!
            LoadDataDirectory = ConfigurationHelper.DataDirectory;
            StandardDataDirectory = ConfigurationHelper.DataDirectory;
        }

        /// <summary>
        /// The handler removes itself when the progress form closes, so it runs at most once per
        /// registration.
        /// </summary>
        private void MultipleProgressServiceOnProgressFormClosed(object sender, EventArgs eventArgs)
        {
            manualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(MultipleProgressServiceOnProgressFormClosed);
        }

        #endregion
    }
}
