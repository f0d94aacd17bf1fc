using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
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
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <summary>
    /// Base model for device communication via laptop
    /// </summary>
    public class CommunicationLoadDataModel : BaseModel, ICommunicationSuLoadDataModel
    {
        /// <summary>
        /// DependencyProperty for <see cref="EndDateError" />
        /// </summary>
        public static readonly DependencyProperty EndDateErrorProperty = DependencyProperty.Register("EndDateError", typeof(ErrorObject), typeof(CommunicationLoadDataModel), null);

        /// <summary>
        /// DependencyProperty for <see cref="EndDate" />
        /// </summary>
        public static readonly DependencyProperty EndDateProperty = DependencyProperty.Register("EndDate", typeof(DateTime?), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="IsSubsequentActionVisible" />
        /// </summary>
        public static readonly DependencyProperty IsSubsequentActionVisibleProperty = DependencyProperty.Register("IsSubsequentActionVisible", typeof(Visibility), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="LoadDataDirectory" />
        /// </summary>
        public static readonly DependencyProperty LoadDataDirectoryProperty = DependencyProperty.Register("LoadDataDirectory", typeof(string), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="OnlyDataDownLoad" />
        /// </summary>
        public static readonly DependencyProperty OnlyDataDownLoadProperty = DependencyProperty.Register("OnlyDataDownLoad", typeof(bool), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="OpenDataInViewer" />
        /// </summary>
        public static readonly DependencyProperty OpenDataInViewerProperty = DependencyProperty.Register("OpenDataInViewer", typeof(bool), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="StandardDataDirectory" />
        /// </summary>
        public static readonly DependencyProperty StandardDataDirectoryProperty = DependencyProperty.Register("StandardDataDirectory", typeof(string), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="StartDateError" />
        /// </summary>
        public static readonly DependencyProperty StartDateErrorProperty = DependencyProperty.Register("StartDateError", typeof(ErrorObject), typeof(CommunicationLoadDataModel), null);

        /// <summary>
        /// DependencyProperty for <see cref="StartDate" />
        /// </summary>
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register("StartDate", typeof(DateTime?), typeof(CommunicationLoadDataModel));

        /// <summary>
        /// DependencyProperty for <see cref="DateRangeSelected" />
        /// </summary>
        public static readonly DependencyProperty DateRangeSelectedProperty = DependencyProperty.Register("DateRangeSelected", typeof(bool), typeof(CommunicationLoadDataModel), new PropertyMetadata(false, OnDateRangeSelectedChanged));

        /// <summary>
        /// Identifiers of the devices whose data can be shown in the viewer
        /// </summary>
        protected readonly List<string> ShowInViewer;

        // backingfield
        private readonly IManualCommunicationService manualCommunicationService;
        private AddResult _addResult;

        // helper
        private IConfigurationHelper _configurationHelper;

        private IFilesAndFolders _filesAndFolders;

        // state
        private bool _importDatas;

        /// <summary>
        ///Initializes a new instance of the CommunicationLoadDataModel class.
        /// </summary>
        public CommunicationLoadDataModel()
            : base()
        {
            // Created first so results arriving from callbacks always have a list to add to.
            this.ShowInViewer = new List<string>();
            this.ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            // The configuration helper must be set before this call, which reads DataDirectory
            // from it.
            this.GetDataDirectory();
            // The Light product variant hides the follow-up options but keeps their space in the
            // layout.
            this.IsSubsequentActionVisible = ProductManagerHelper.IsSmartUtilityLight() ? Visibility.Hidden : Visibility.Visible;
            this.OpenDataInViewer = false;
            this.OnlyDataDownLoad = false;
            // Registered without a default value, so the date is always null at this point and the
            // default is always applied.
            if (!this.EndDate.HasValue)
            {
                // End of today: tomorrow's midnight minus one tick, so the default range covers
                // the whole current day up to 23:59:59.9999999.
                this.EndDate = DateTime.Now.Date.AddDays(1).Subtract(new TimeSpan(1));
            }

            if (!this.StartDate.HasValue)
            {
                // Start is today's midnight one month back. AddMonths clamps the day to the target
                // month's length, so day 31 becomes day 30 when the previous month has 30 days.
                this.StartDate = this.EndDate.Value.Date.AddMonths(-1);
            }

            // False equals the registered default, so setting it here does not raise the change
            // callback.
            this.DateRangeSelected = false;
            this.FilesAndFolders = new FilesAndFolders();
            // This is assigned last, so no method that uses the service can be called successfully
            // from inside the constructor.
            this.manualCommunicationService = ServiceAggregator.Get<IManualCommunicationService>();
        }

        /// <summary>
        /// event to save an added result
        /// </summary>
        public AddResult AddDataDownloadResult
        {
            get
            {
                return this._addResult;
            }

            set
            {
                this._addResult = value;
            }
        }

        /// <summary>
        /// DateRange Selected is true
        /// </summary>
        public bool DateRangeSelected
        {
            get
            {
                return (bool)this.GetValue(DateRangeSelectedProperty);
            }

            set
            {
                this.SetValue(DateRangeSelectedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the EndDate.
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                return (DateTime?)this.GetValue(EndDateProperty);
            }

            set
            {
                this.SetValue(EndDateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the search error of EndDate.
        /// </summary>
        public ErrorObject EndDateError
        {
            get
            {
                return (ErrorObject)this.GetValue(EndDateErrorProperty);
            }

            set
            {
                this.SetValue(EndDateErrorProperty, value);
            }
        }

        /// <summary>
        /// Visibility of subsequent action controls
        /// </summary>
        public Visibility IsSubsequentActionVisible
        {
            get
            {
                return (Visibility)this.GetValue(IsSubsequentActionVisibleProperty);
            }

            set
            {
                this.SetValue(IsSubsequentActionVisibleProperty, value);
            }
        }

        /// <summary>
        /// LoadDataDirectory of the active export actions (extraction or importing a export container)
        /// </summary>
        public string LoadDataDirectory
        {
            get
            {
                return (string)this.GetValue(LoadDataDirectoryProperty);
            }

            set
            {
                this.SetValue(LoadDataDirectoryProperty, value);
            }
        }

        /// <summary>
        /// OnlyDataDownLoad   checkbox value
        /// </summary>
        public bool OnlyDataDownLoad
        {
            get
            {
                return (bool)this.GetValue(OnlyDataDownLoadProperty);
            }

            set
            {
                this.SetValue(OnlyDataDownLoadProperty, value);
            }
        }

        /// <summary>
        /// OpenDataInViewer   checkbox value
        /// </summary>
        public bool OpenDataInViewer
        {
            get
            {
                return (bool)this.GetValue(OpenDataInViewerProperty);
            }

            set
            {
                this.SetValue(OpenDataInViewerProperty, value);
            }
        }

        /// <summary>
        /// StandardDataDirectory
        /// </summary>
        public string StandardDataDirectory
        {
            get
            {
                return (string)this.GetValue(StandardDataDirectoryProperty);
            }

            set
            {
                this.SetValue(StandardDataDirectoryProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the StartDate.
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return (DateTime?)this.GetValue(StartDateProperty);
            }

            set
            {
                this.SetValue(StartDateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the search error of StartDate.
        /// </summary>
        public ErrorObject StartDateError
        {
            get
            {
                return (ErrorObject)this.GetValue(StartDateErrorProperty);
            }

            set
            {
                this.SetValue(StartDateErrorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the current configuration helper object.
        /// </summary>
        internal IConfigurationHelper ConfigurationHelper
        {
            get
            {
                return this._configurationHelper;
            }

            set
            {
                this._configurationHelper = value;
            }
        }

        /// <summary>
        /// Gets or sets the files and folders.
        /// </summary>
        internal IFilesAndFolders FilesAndFolders
        {
            get
            {
                return this._filesAndFolders;
            }

            set
            {
                this._filesAndFolders = value;
            }
        }

        /// <summary>
        /// Gets or sets the import data flag.
        /// </summary>
        protected bool ImportDatas
        {
            get
            {
                return this._importDatas;
            }

            set
            {
                this._importDatas = value;
            }
        }

        /// <summary>
        /// check available disk space
        /// </summary>
        /// <param name="dir">the available directory</param>
        /// <param name="neededPlace">the needed place to extract the container</param>
        /// <returns>true, if disk space is available</returns>
        public bool CheckAvailableFreeSpace(string dir, ulong neededPlace)
        {
            try
            {
                // Only the bytes available to the caller are compared, and the other two outputs
                // are ignored.
                this.FilesAndFolders.GetDiskFreeSpace(dir, out var freeBytesAvailable, out var _, out var _);
                // Equal free space and needed size counts as enough.
                if (freeBytesAvailable < neededPlace)
                {
                    return false;
                }

                // free space is enough
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the toogle subsequent action.
        /// </summary>
        /// <param name="obj">The object.</param>
        public void ExecuteToogleSubsequentAction(object obj)
        {
            var parameter = obj as string;
            if (string.IsNullOrEmpty(parameter))
            {
                return;
            }

            // The parameter is matched by substring, so a value containing both names toggles both
            // flags in this order.
            if (parameter.Contains("OpenDataInViewer"))
            {
                this.OpenDataInViewer = !this.OpenDataInViewer;
                // Viewer and download-only are mutually exclusive: enabling one clears the other,
                // while disabling leaves the other unchanged.
                if (this.OpenDataInViewer)
                {
                    this.OnlyDataDownLoad = false;
                }
            }

            if (parameter.Contains("OnlyDataDownLoad"))
            {
                this.OnlyDataDownLoad = !this.OnlyDataDownLoad;
                if (this.OnlyDataDownLoad)
                {
                    this.OpenDataInViewer = false;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the values, that has been passed in by the user, are plausible.
        /// </summary>
        /// <returns> A value indicating whether the values, that has been passed in by the user, are plausible. </returns>
        public bool IsValid()
        {
            var valid = true;
            var validStartDate = true;
            var validEndDate = true;
            if (this.DateRangeSelected)
            {
                // check StartDate
                validStartDate = this.StartDate.HasValue && this.StartDate.Value <= DateTime.Now.Date.AddDays(1);
                this.StartDateError = validStartDate ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);

                validEndDate = this.EndDate.HasValue && this.EndDate.Value <= DateTime.Now.Date.AddDays(1);
                this.EndDateError = validEndDate ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
                if (validStartDate && validEndDate)
                {
                    // Both dates are known to have values here, so .Value cannot throw. Equal
                    // start and end ticks count as a valid range.
                    valid &= this.StartDate.Value.Ticks <= this.EndDate.Value.Ticks;
                }

                // A date's own error set above is kept. The range-order error is only filled in
                // where no such error exists, so the more specific message is not overwritten.
                if (this.StartDateError == null)
                {
                    this.StartDateError = valid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartDate);
                }

                if (this.EndDateError == null)
                {
                    this.EndDateError = valid ? null : new ErrorObject(Strings.ErrorWizardExportCheckStartEnd);
                }
            }

            // When no date range is selected, this always returns true and leaves the error
            // properties unchanged.
            return validStartDate && validEndDate && valid;
        }

        /// <summary>
        /// Executes the download data.
        /// </summary>
        public override void LoadData()
        {
            // Results from earlier runs are cleared so that ShowResults only reports this
            // download.
            ActionResultHelper.Clear();
            var stateService = ServiceAggregator.Get<IStateService>();
            var loadDatas = new List<string>();
            stateService.Add("CommunicationFilename", this.LoadDataDirectory);
            stateService.Add("CommunicationType", CommunicationType.ManualData);
            foreach (var selectedDevice in this.SelectedDevices)
            {
                loadDatas.Add(selectedDevice.SerialNumber);
            }

            // Thrown after the state service entries were already added, so those entries stay set
            // even when no device is selected.
            if (loadDatas.Count == 0)
            {
                throw new ArgumentNullException(Strings.NoSensorSelected);
            }

            // Captured at start so a later checkbox change does not affect results that are still
            // arriving.
            this.ImportDatas = !this.OnlyDataDownLoad;
            var communicationsSettings = UserConfigurationHelper.GetCommunicationSettings();
            if (!this.DateRangeSelected)
            {
                this.manualCommunicationService.DownLoadJobData(loadDatas, communicationsSettings, this.OnCommunicationResult);
            }
            else if (this.StartDate.HasValue && this.EndDate.HasValue)
            {
                // The end bound passed on is EndDate plus one day less 10 ms. For an EndDate at
                // midnight this reaches 23:59:59.990 of that day, so the chosen last day is fully
                // included.
                this.manualCommunicationService.DownLoadJobData(loadDatas, communicationsSettings, this.StartDate.Value, this.EndDate.Value.AddDays(1).AddMilliseconds(-10), this.OnCommunicationResult);
            }

            // The handler unregisters itself on the first close, so each LoadData call gets a
            // single close notification.
            this.manualCommunicationService.MultipleProgressService.RegisterProgressFormClosed(this.MultipleProgressServiceOnProgressFormClosed);
        }

        /// <summary>
        /// Open data in viewer
        /// </summary>
        public virtual void OpenDevicesInViewer()
        {
        }

        /// <summary>
        /// Resets the error provider to state no errors.
        /// </summary>
        public void ResetErrorProvider()
        {
            this.StartDateError = null;
            this.EndDateError = null;
        }

        /// <summary>
        /// Sets the data to finish all property.
        /// </summary>
        public void SetDataToFinishAll()
        {
            // Setting this to true does not run the change callback's reset, so existing error
            // marks stay until IsValid or ResetErrorProvider runs.
            this.DateRangeSelected = true;
            // Same defaults as the constructor, but applied unconditionally, which overwrites any
            // dates the user entered.
            this.EndDate = DateTime.Now.Date.AddDays(1).Subtract(new TimeSpan(1));
            this.StartDate = this.EndDate.Value.Date.AddMonths(-1);
        }

        /// <summary>
        /// import Data
        /// </summary>
        /// <returns>true, if data have been imported</returns>
        protected virtual bool ImportData()
        {
            return false;
        }

        /// <summary>
        /// Callback implementation of communication result
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="cmdParams">the command Parameter</param>
        /// <param name="results">the results</param>
        protected void OnCommunicationResult(object sender, List<CommunicationCommandParams> cmdParams, List<CommunicationFinishedEventArgs> results)
        {
            CommunicationFinishedEventArgs currentResult = null;
            string identifyer = null;
            // currentResult and identifyer are not reset per command parameter. After the loop
            // they hold the last match found in any iteration, and the import check below uses
            // that match.
            foreach (var commandParam in cmdParams)
            {
                foreach (var result in results)
                {
                    if (result.Identifier == commandParam.SerialNumber)
                    {
                        currentResult = result;
                        identifyer = commandParam.SerialNumber;
                        break;
                    }
                }

                if (currentResult != null)
                {
                    // Message text falls back from the result message to the exception message,
                    // then to an empty string, so logging never receives null.
                    var uiMessageText = !string.IsNullOrEmpty(currentResult.Message) ? currentResult.Message : currentResult.Exception != null ? currentResult.Exception.Message : string.Empty;
                    ActionResultHelper.LogCommunicationResult(currentResult.ResultState, uiMessageText, commandParam, this.GetSensorNameBySerialNumber(commandParam.SerialNumber), "Load data");
                }
            }

            // The sender is expected to be an IExchangeWrapper. Any other type makes this cast
            // throw.
            var exchangeWrapper = (IExchangeWrapper)sender;
            // While a cancel is pending, this device's wrapper is allowed to cancel once its
            // result has arrived.
            if (this.manualCommunicationService.MultipleProgressService.ProgressCanceled)
            {
                this.manualCommunicationService.MultipleProgressService.CancelProgressAllowed(exchangeWrapper.Identifier);
            }

            // Import runs only when the download succeeded and importing was requested
            // (OnlyDataDownLoad unset when LoadData started).
            if (currentResult != null && !string.IsNullOrWhiteSpace(identifyer) && this.ImportDatas && currentResult.ResultState == CommunicationResultState.Ok)
            {
                this.manualCommunicationService.MultipleProgressService.SetProgressTitle(exchangeWrapper.Identifier, exchangeWrapper.GetProgressText(Strings.ConvertVhfData));
                this.manualCommunicationService.MultipleProgressService.SetProgressStyle(exchangeWrapper.Identifier, true);
                if (this.ImportData())
                {
                    // Only devices whose import reported success are collected for the viewer.
                    this.ShowInViewer.Add(currentResult.Identifier);
                }
            }

            this.ShowResults();
        }

        /// <summary>
        /// Safely calls the show results method in all situations
        /// </summary>
        protected void ShowResults()
        {
            // Without a dispatcher the results cannot reach the UI, so they are silently not
            // shown.
            if (this.Dispatcher == null)
            {
                return;
            }

            // Already on the UI thread, so the call is made directly; invoking here would be
            // redundant.
            if (this.Dispatcher.CheckAccess())
            {
                this.AddDataDownloadToResult();
            }
            else
            {
                // The communication callback may arrive on a worker thread. Invoke at Send
                // priority runs the update synchronously on the UI thread before the callback
                // continues.
                this.Dispatcher.Invoke(DispatcherPriority.Send, new Action(this.AddDataDownloadToResult));
            }
        }

        /// <summary>
        /// Called when [date range selected changed].
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnDateRangeSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var theModel = d as CommunicationLoadDataModel;
            if (theModel == null)
            {
                return;
            }

            // Turning the range on changes nothing. Turning it off refills any missing date with
            // the defaults and clears both errors, so stale validation marks disappear.
            if (e.NewValue is bool && (bool)e.NewValue)
            {
                return;
            }

            if (!theModel.EndDate.HasValue)
            {
                theModel.EndDate = DateTime.Now.Date.AddDays(1).Subtract(new TimeSpan(1));
            }

            if (!theModel.StartDate.HasValue)
            {
                theModel.StartDate = theModel.EndDate.Value.Date.AddMonths(-1);
            }

            theModel.StartDateError = null;
            theModel.EndDateError = null;
        }

        /// <summary>
        /// Adds the data download result to the result list.
        /// </summary>
        private void AddDataDownloadToResult()
        {
            // With no subscriber the collected results are dropped, but they remain in
            // ActionResultHelper.
            if (this.AddDataDownloadResult != null)
            {
                // Every stored result is re-added on each call, so one call happens per finished
                // device and earlier entries are passed again.
                foreach (var item in ActionResultHelper.GetResult())
                {
                    var uiResult = new UiResult()
                    {
                        DeviceName = this.GetSensorNameBySerialNumber(item.SerialNumber),
                        IpAdress = item.Ip,
                        Message = item.Result,
                        ResultState = item.ActionResultIcon,
                        ResultStateImage = ActionResultHelper.GetImageSourceForIcon(item.ActionResultIcon),
                        SerialNumber = item.SerialNumber,
                        ToolTipText = ActionResultHelper.GetToolTipTextFromResultIcon(item.ActionResultIcon)
                    };

                    this.AddDataDownloadResult(uiResult);
                }
            }
        }

        /// <summary>
        /// Gets the data directory.
        /// </summary>
        private void GetDataDirectory()
        {
            // Both directories start from the same configured path. StandardDataDirectory keeps
            // the configured path even if LoadDataDirectory is changed later.
            this.LoadDataDirectory = this.ConfigurationHelper.DataDirectory;
            this.StandardDataDirectory = this.ConfigurationHelper.DataDirectory;
        }

        /// <summary>
        /// Multiples the progress service on progress form closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MultipleProgressServiceOnProgressFormClosed(object sender, EventArgs eventArgs)
        {
            // Removing the handler here keeps repeated LoadData calls from stacking registrations
            // on the shared progress service.
            this.manualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(this.MultipleProgressServiceOnProgressFormClosed);
        }
    }
}
