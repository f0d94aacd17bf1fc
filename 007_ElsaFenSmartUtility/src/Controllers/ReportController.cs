using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Report;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Report.ViewModels;
using ElsaFen.SmartUtility.UseCases.Report.Views;

namespace ElsaFen.SmartUtility.Controllers;

/// <summary>
/// The report controller.
/// </summary>
/// <seealso cref="ElsaFen.LibInternal.Basics.Interfaces.IController"/>
public class ReportController : IController
{
    #region Fields

    private IOpenReportFileHelper? openReportFileHelper;

    /// <summary>
    /// The progress service.
    /// </summary>
    private IMultipleProgressService? progressService;

    #endregion

    #region Constructors
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ReportController()
    {
        InternalSettings = Settings.Instance;
        InternalReportResultHelper = new ReportResultHelper();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the internal settings.
    /// </summary>
    /// <value>
    /// The internal settings.
    /// </value>
    internal ISettings InternalSettings { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Gets or sets the report result.
    /// </summary>
    /// <value>
    /// The report result.
    /// </value>
    internal List<SequenceResult>? ReportResult { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Gets or sets the insert page result.
    /// </summary>
    /// <value>
    /// The insert page result.
    /// </value>
    internal ResultWizardPageViewModel? InsertPageResult { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Gets or sets the split report settings helper.
    /// </summary>
    /// <value>
    /// The split report settings helper.
    /// </value>
    internal IReportSettingsHelper? SplitReportSettingsHelper { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Gets or sets the open report file helper.
    /// </summary>
    /// <value>
    /// The open report file helper.
    /// </value>
    internal IOpenReportFileHelper InternalOpenReportFileHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return openReportFileHelper ??= new OpenReportFileHelper();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            openReportFileHelper = value;
        }
    }

    /// <summary>
    /// Gets or sets the temporary options.
    /// </summary>
    /// <value>
    /// The temporary options.
    /// </value>
    internal IReportOptions GlobalSettings { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Gets or sets the internal report result helper.
    /// </summary>
    /// <value>
    /// The internal report result helper.
    /// </value>
    internal IReportResultHelper InternalReportResultHelper { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Runs the and initialize.
    /// </summary>
    /// <inheritdoc />
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RunAndInitialize()
    {
        openReportFileHelper = null;
        InternalReportResultHelper.ClearResults();
        // Each run starts from an empty result list and a fresh open-report helper, so a second
        // run of the wizard shows no devices left over from the previous run.
        ReportMainViewModel vm = (ReportMainViewModel)SetupViewModel();
        IModalDialogService dialogService = ServiceAggregator.Get<IModalDialogService>();
        ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters()
        {
            Width = 1024.0,
            Height = 750.0,
            MinWidth = 800.0,
            MinHeight = 665.0,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            SizeToContent = SizeToContent.Manual,
            ResizeMode = ResizeMode.CanResize,
            ShowInTaskbar = false,
            Title = Strings.ShowReport,
            WindowId = "34b79f9a-2dbe-41ce-abe0-90f9500b4010"
        };
        dialogService.ShowDialog<ReportMainView>(vm, modalWindowParmeters);
    }

    /// <summary>
    /// Setups the view model.
    /// </summary>
    /// <returns>
    /// The view model which can be displayed in an dialog.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public object SetupViewModel()
    {
        ReportMainViewModel reportMainViewModel = new ReportMainViewModel
        {
            WizardModel = new ResultContainerBaseModel
            {
                ResultContainer = new ResultContainer()
            },
            FinishAllImplemented = true
        };

        AddPages(reportMainViewModel);

        reportMainViewModel.First();
        return reportMainViewModel;
    }

    /// <summary>
    /// Loads the results into gridview of last page.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void LoadResults()
    {
        if (InternalReportResultHelper != null) {
            foreach (UiResult uiResult in InternalReportResultHelper.ReportResult) {
                UiResult uiResultCopy = new UiResult
                {
                    DeviceName = uiResult.DeviceName,
                    IpAdress = uiResult.IpAdress,
                    ResultState = uiResult.ResultState,
                    SerialNumber = uiResult.SerialNumber,
                    Message = uiResult.Message,
                    ResultStateImage = ImageResourceHelper.GetImageAsSource(uiResult.ResultStateImageName)
                };
                InsertPageResult.Model.AddResult(uiResultCopy);
            }
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Adds the pages.
    /// </summary>
    /// <param name="wizardViewModel">The wizard view model.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void AddPages(IWizardViewModelBase wizardViewModel)
    {
        // The wizard pages edit a deep copy of the stored report options. The stored settings
        // change only in SaveOptions, and only for the fields it copies back.
        GlobalSettings = InternalSettings.Proto.ReportOptions.DeepCopy();

        // The first page
        WizardPageSelectSensorViewModel wizardPageSelectGroupViewModel = new ReportPageSelectSensorViewModel(wizardViewModel);

        // If a page has no model, it is disposed and this method returns early, so the wizard
        // keeps only the pages added before it.
        if (wizardPageSelectGroupViewModel.Model == null) {
            wizardPageSelectGroupViewModel.Dispose();
            return;
        }
        wizardPageSelectGroupViewModel.Model.ReportOptions = GlobalSettings;
        wizardViewModel.Pages.Add(wizardPageSelectGroupViewModel);

        WizardPageTemplateBaseViewModel templates =
            new ManageTemplatesViewModel(wizardViewModel, null, Strings.ReportWizzardPageUserTemplateTitle,
                Strings.ReportWizzardPageUserTemplateDescription);

        if (templates.Model == null) {
            templates.Dispose();
            return;
        }
        // The template page is added to the wizard even if setting its mode or options throws.
        try {
            templates.Mode = TemplateViewMode.WizzardMode;
            templates.Model.ReportOptions = GlobalSettings;
        }
        finally {
            wizardViewModel.Pages.Add(templates);
        }
        WizardPageReportOutputFolderViewModel wizardPageDialogOutputFolderViewModel =
            new ReportPageOutputFolderViewModel(wizardViewModel);

        if (wizardPageDialogOutputFolderViewModel.Model == null) {
            wizardPageDialogOutputFolderViewModel.Dispose();
            return;
        }
        wizardPageDialogOutputFolderViewModel.Model.ReportOptions = GlobalSettings;
        // Moving past the output folder page starts report generation.
        wizardPageDialogOutputFolderViewModel.Action = DoReport;
        wizardViewModel.Pages.Add(wizardPageDialogOutputFolderViewModel);

        // The result page cannot be left, so after generation the user can only finish the wizard
        // from here.
        InsertPageResult =
            new ResultWizardPageViewModel(wizardViewModel, Strings.ReportWizzardResultPageTitle,
                Strings.ReportWizzardResultPageDescription, "HelpWizardPageReportResult") { CanBeLeftProperty = false };

        if (InsertPageResult.Model == null) {
            InsertPageResult.Dispose();
            return;
        }
        // Finishing on the result page opens the first usable report and saves the options.
        InsertPageResult.Action = FinishWizzard;
        wizardViewModel.Pages.Add(InsertPageResult);
    }

    /// <summary>
    /// Dos the report.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoReport()
    {
        if (SplitReportSettingsHelper == null) {
            SplitReportSettingsHelper = new ReportSettingsHelper();
        }

        // The options are split by the helper into a dictionary, and each key later starts its own
        // report process.
        string? userPath = DefaultPath.GetUserPath(true, true, true, true, fieldCount: 3);
        GlobalSettings.GuiCulture = TranslationManager.Instance.CurrentLanguage.Name;
        Dictionary<string, IReportOptions>? splitOptions = SplitReportSettingsHelper.SaveReportOptions(GlobalSettings, userPath, 1);
        // A null dictionary marks every selected device as an error, so the result page still
        // lists one row per device.
        if (splitOptions == null) {
            // no data found
            InternalReportResultHelper.ClearResults();
            foreach (DeviceInformation device in GlobalSettings.SelectedDevices) {
                // The page's own list is cleared inside the loop, so it is emptied again for each
                // device. LoadResults then refills it from the helper's list.
                InsertPageResult.Model.ClearResults();
                string message = string.Format("{0} - {1}\n", Strings.ReportResultError, Strings.SeeLogForDetailsSuAndRpg);
                UiResult uiResult = new UiResult
                {
                    DeviceName = device.Name,
                    IpAdress = device.Address,
                    ResultState = ActionResultIcon.IconRed,
                    SerialNumber = device.SerialNumber,
                    Message = message,
                    ResultStateImageName = ImageResourceHelper.RedPoint16x16ResourceName()
                };
                InternalReportResultHelper.ReportResult.Add(uiResult);
            }
            // When called on the dispatcher thread, loading the results is queued instead of run
            // at once, so it happens after the current page action ends.
            if (Dispatcher.CurrentDispatcher.CheckAccess()) {
                Dispatcher.CurrentDispatcher.BeginInvoke(LoadResults);
            }
            else {
                LoadResults();
            }
            return;
        }
        // The processes started below add their results to the list, so it is emptied of an
        // earlier run's (the user may go back from the result page and report again).
        InternalReportResultHelper.ClearResults();
        InternalReportResultHelper.GlobalSettings = GlobalSettings;

        //start multiprogress report creation
        progressService = ServiceAggregator.Get<IMultipleProgressService>();
        progressService.Title = Strings.CaptionReportCreateProgressDescription;
        progressService.RegisterProgressFormClosed(ProgressFormClosed);
        progressService.ShowOverAll = false;
        // The options are handed to DoReportGenerate as the one element of the work argument.
        object[] workArgument = new object[1] { splitOptions };
        // The progress is registered with one step and shown as a marquee.
        Guid progressId = progressService.AddProgress(Strings.CaptionReportCreateProgress, 1, marque: true, DoReportGenerate, workArgument);
        progressService.StartProgress(progressId, 100);
    }

    /// <summary>
    /// Progresss the form closed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProgressFormClosed(object? sender, EventArgs eventArgs)
    {
        // The handler removes itself first, so a later run of the wizard does not load results
        // twice.
        progressService.UnRegisterProgressFormClosed(ProgressFormClosed);
        if (Dispatcher.CurrentDispatcher.CheckAccess()) {
            Dispatcher.CurrentDispatcher.BeginInvoke(LoadResults);
        }
        else {
            LoadResults();
        }
    }

    /// <summary>
    /// Dos the report generate.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoReportGenerate(object? sender, DoWorkEventArgs e)
    {
        // The argument must be an object array whose first element is the options dictionary.
        // Anything else ends the work without starting a report.
        if (!(e?.Argument is object[] array)) {
            return;
        }

        if (array.Length < 1) {
            return;
        }
        Dictionary<string, IReportOptions>? newoptions = array[0] as Dictionary<string, IReportOptions>;

        if (newoptions == null) {
            return;
        }

        ReportGeneratorHelper helper = new ReportGeneratorHelper();
        foreach (KeyValuePair<string, IReportOptions> item in newoptions) {
            // Each report gets its own pipe name, and the receiver listens on it before the
            // generator is started, so the first message from the process is not missed.
            string rguid = Guid.NewGuid().ToString();
            PipeReceiver pipeReceiver = new PipeReceiver(rguid)
            {
                OnMessageEventHandler = OnMessage
            };
            pipeReceiver.StartListenPipe();
            helper.GenerateReport(item.Key, rguid);
        }
    }

    /// <summary>
    /// Finishes the wizzard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FinishWizzard()
    {
        bool reportDatenExist = false;
        foreach (UiResult ss in InternalReportResultHelper.ReportResult) {
            // Only green and yellow results count as a produced report. The first such
            // result decides which file is opened, then the loop stops.
            if (ss.ResultState == ActionResultIcon.IconGreen || ss.ResultState == ActionResultIcon.IconYellow) {
                reportDatenExist = true;
                GlobalSettings.ReportTimeStamp = ss.ReportTimeStamp;
                // Without zipping, the document itself is opened and its directory becomes the
                // last output folder.
                if (!GlobalSettings.ZipReport) {
                    GlobalSettings.ReportFileName = ss.ReportDocumentFilename;
                    GlobalSettings.LastSelectedReportOutputFolder = Path.GetDirectoryName(ss.ReportDocumentFilename);
                    break;
                }

                // With zipping, the opened file is the document name with a zip extension, placed
                // in the chosen output folder. For example, C:\tmp\r1.pdf with folder D:\out
                // becomes D:\out\r1.zip.
                string? zipFileName = Path.ChangeExtension(ss.ReportDocumentFilename, FileExtensionConstants.Extension("zip"));
                if (zipFileName == null) {
                    break;
                }

                zipFileName = Path.Combine(GlobalSettings.LastSelectedReportOutputFolder, Path.GetFileName(zipFileName));
                if (string.IsNullOrEmpty(zipFileName)) {
                    break;
                }

                GlobalSettings.ReportFileName = zipFileName;
                GlobalSettings.LastSelectedReportOutputFolder = Path.GetDirectoryName(zipFileName);
                break;
            }
        }

        if (reportDatenExist) {
            InternalOpenReportFileHelper.OpenReport(GlobalSettings);
        }

        // Options are saved even when no report was produced.
        SaveOptions();
    }

    /// <summary>
    /// Saves the options.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveOptions()
    {
        // Only the time range, layout, zip and last-report fields are written back. Other edits
        // made in the wizard, such as the device selection, are not kept.
        ReportOptions? reportOptions = InternalSettings.Proto.ReportOptions;
        if (reportOptions == null || GlobalSettings == null) {
            return;
        }

        reportOptions.TimeRangeMethod = GlobalSettings.TimeRangeMethod;
        reportOptions.TimeSpawnSize = GlobalSettings.TimeSpawnSize;
        reportOptions.TimeSpawnType = GlobalSettings.TimeSpawnType;
        reportOptions.JoinDevicesToCommonReport = GlobalSettings.JoinDevicesToCommonReport;
        reportOptions.SaveReportsInSerialNumberFolder = GlobalSettings.SaveReportsInSerialNumberFolder;
        reportOptions.ZipReport = GlobalSettings.ZipReport;
        reportOptions.LastGeneratedReportFile = GlobalSettings.ReportFileName;
        reportOptions.LastGeneratedReportFolder = GlobalSettings.LastSelectedReportOutputFolder;
        reportOptions.LastGeneratedReportTimeStamp = GlobalSettings.ReportTimeStamp;
        InternalSettings.Save();
    }

    /// <summary>
    /// Called when [message].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="pmessage">The pmessage.</param>
    /// <returns>A PipeMessage.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private PipeMessage OnMessage(object? sender, PipeMessage pmessage)
    {
        // A result message adds the results sent by its process to the shared result list, which
        // each report run starts empty, so the results of every process of the run stay.
        if (pmessage.Header.ControllerMessageCode == ControllerPipeMessageCode.SendResult) {
            ReportResultHelper reportResult = new SendResulHelper().ConvertToResultHelper(pmessage.Message);

            foreach (UiResult uiResult in reportResult.ReportResult) {
                InternalReportResultHelper.ReportResult.Add(uiResult);
            }
        }

        if (pmessage.Header.ControllerMessageCode == ControllerPipeMessageCode.SendProgress) {
            ReportProgressItem reportProgressItem = new ReportProgressItem();
            reportProgressItem.InitFromByteArray(pmessage.Message);
        }
        // Every reply accepts the message, and adds a cancel when the user canceled a progress that
        // allows canceling.
        pmessage.Header.ProcessMessageCode |= ProcessPipeMessageCode.CommandAccepted;
        if (progressService != null && progressService.CancelEnabled && progressService.ProgressCanceled) {
            pmessage.Header.ProcessMessageCode |= ProcessPipeMessageCode.CancelCurrentAction;
        }
        // The reply payload is always a single fixed byte with caller id 0.
        pmessage.Header.MessageLength = 1;
        pmessage.Header.CallerId = 0;
        pmessage.Message = new byte[1] { 170 };
        return pmessage;
    }

    #endregion
}
