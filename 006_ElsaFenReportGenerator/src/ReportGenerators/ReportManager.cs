using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;

using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.GarbageCollector;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Report.Helper.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.ReportGenerator.Interfaces;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
	/// <summary>
	///     Class ReportManager.
	/// </summary>
	public class ReportManager:IReportManager,IDisposable
	{
		private readonly IFilesAndFolders fileTools;
		private IZipFileHelper zipFileHelper;
		private IFileAndFolderSyntaxHelper fileAndFolderSyntaxHelper;
		/// <summary>
		///     Initializes a new instance of the <see cref="ReportManager"/> class.
		/// </summary>
		public ReportManager()
		{
			// Default factory. GetReportMux can be replaced internally, and CallGetReportMux falls
			// back to this one if it is set to null.
			GetReportMux = GetReportMuxBaseExecute;
			fileTools = new FilesAndFolders();
			SplitReportSettingsHelper = new ReportSettingsHelper();
		}

		/// <summary>
		///     Gets or sets the result helper.
		/// </summary>
		/// <value>The result helper.</value>
		public IReportResultHelper ResultHelper { get; set; }

		/// <summary>
		///     Gets or sets the send pipe.
		/// </summary>
		/// <value>The send pipe.</value>
		public IPipeSender SendPipe { get; set; }

		/// <summary>
		///     Gets or sets the split report settings helper.
		/// </summary>
		/// <value>The split report settings helper.</value>
		public IReportSettingsHelper SplitReportSettingsHelper { get; set; }

		/// <summary>
		///     Gets or sets the do cancel token.
		/// </summary>
		/// <value>The do cancel token.</value>
		public CancellationToken DoCancelToken { get; set; }

		/// <summary>
		/// Gets or sets the report mux.
		/// </summary>
		/// <value>The report mux.</value>
		public IReportMuxBase ReportMux { get; set; }

		/// <summary>
		///     Gets or sets the get report mux.
		/// </summary>
		/// <value>The get report mux.</value>
		internal CreateReportMux GetReportMux { get; set; }

		/// <summary>
		///     Gets or sets the current report options.
		/// </summary>
		/// <value>The current report options.</value>
		internal IReportOptions CurrentReportOptions { get; set; }

		/// <summary>
		///     Gets or sets the zip file helper.
		/// </summary>
		/// <value>The zip file helper.</value>
		internal IZipFileHelper ZipFileHelper
		{
			get
			{
				// Created lazily; the setter allows another implementation to be used instead.
				return zipFileHelper ?? (zipFileHelper = new ZipFileHelper());
			}

			set
			{
				zipFileHelper = value;
			}
		}

		/// <summary>
		/// Gets or sets the file and folder syntax helper.
		/// </summary>
		/// <value>The file and folder syntax helper.</value>
		internal IFileAndFolderSyntaxHelper FileAndFolderSyntaxHelper
		{
			get
			{
				return fileAndFolderSyntaxHelper ?? (fileAndFolderSyntaxHelper = new FileAndFolderSyntaxHelper());
			}
		}

		/// <summary>
		/// Dispose to free used resources
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///     Do the report.
		/// </summary>
		/// <param name="reportOptions">The report options.</param>
		/// <returns>The result of created reports.</returns>
		public int DoReport(IReportOptions reportOptions)
		{
			// Returns 1 only when an output folder could not be created; every other failure is
			// reported through ResultHelper, and the return value stays 0.
			var result = 0;

			if (reportOptions != null && ResultHelper != null)
			{
				try
				{
					SetDefaultReportCulture();
					// Works on a deep copy so that setting ReportDate and redirecting the output
					// folder for zipping never change the caller's options.
					CurrentReportOptions = reportOptions.DeepCopy();
					ResultHelper.GlobalSettings = CurrentReportOptions;
					// One timestamp per run; the zip file name is built from it later.
					CurrentReportOptions.ReportDate = DateTime.Now;
					ReportMux = null;

					// A folder that cannot be created does not stop the run. Reports are still
					// attempted, but a result of 1 skips the zip step.
					if (!fileTools.DirectoryExists(CurrentReportOptions.LastSelectedReportOutputFolder))
					{
						try
						{
							fileTools.CreateDirectory(CurrentReportOptions.LastSelectedReportOutputFolder);
						}
						catch
						{
							result = 1;
						}
					}

					// Paired with DX.Instance.Cleanup in the outer finally, so cleanup also runs
					// when report creation throws.
					DX.Instance.Init(SystemFonts.DefaultFont.Height);

					var tempOutputFolder = CurrentReportOptions.LastSelectedReportOutputFolder;
					var zipReportFolder = string.Empty;

					// When zipping, reports are written into a temporary timestamped folder. The
					// real output folder is kept in tempOutputFolder and restored in the finally
					// below.
					if (CurrentReportOptions.ZipReport)
					{
						zipReportFolder = Path.Combine(fileTools.GetTempPath(), fileTools.GetFolderTimeStamp(DateTime.UtcNow.ToLocalTime()));
						CurrentReportOptions.LastSelectedReportOutputFolder = zipReportFolder;
					}

					try
					{
						if (!fileTools.DirectoryExists(CurrentReportOptions.LastSelectedReportOutputFolder))
						{
							try
							{
								fileTools.CreateDirectory(CurrentReportOptions.LastSelectedReportOutputFolder);
							}
							catch
							{
								result = 1;
							}
						}

						if (CurrentReportOptions.JoinDevicesToCommonReport)
						{
							DoJoinedReport(CurrentReportOptions);
						}
						else
						{
							DoSingleDeviceReports(CurrentReportOptions);
						}

						// Zips only if neither folder creation failed.
						if (result == 0 && CurrentReportOptions.ZipReport)
						{
							CleaningHelper.CleanGarbage();

							var reportZipFile = FileAndFolderSyntaxHelper.CreateDeviceOutputPath(CreateZipFileNameData(CurrentReportOptions.ReportDate));

							// The archive goes into the user's output folder, not into the
							// temporary folder being zipped.
							reportZipFile = Path.Combine(tempOutputFolder, reportZipFile);

							if (!ZipFileHelper.ZipFolder(zipReportFolder, reportZipFile))
							{
								ResultCallBackExecute(new SequenceResult
								                      {
									                      Message = "ReportResultError",
									                      State = ResultState.NoZipFileCreated
								                      },
								                      ResultSignificance.Global);
							}
						}
					}
					finally
					{
						// Restores the folder on the shared options and removes the temporary
						// folder even if reporting or zipping failed.
						CurrentReportOptions.LastSelectedReportOutputFolder = tempOutputFolder;

						if (!string.IsNullOrEmpty(zipReportFolder) && fileTools.DirectoryExists(zipReportFolder))
						{
							fileTools.DeleteDirectory(zipReportFolder);
						}
					}
				}
				finally
				{
					DX.Instance.Cleanup();
				}
			}
			else
			{
				// If ResultHelper is null, this error is dropped, because ResultCallBackExecute
				// ignores a missing helper.
				ResultCallBackExecute(new SequenceResult
				                      {
					                      Message = "ReportResultError",
					                      State = ResultState.NoReportOptions
				                      },
				                      ResultSignificance.Global);
			}

			// Results are sent on both the normal and the rejected path. An exception from the run
			// skips this step, since nothing here catches it.
			DoTransferResult();

			return result;
		}

		/// <summary>
		/// Do transfer result.
		/// </summary>
		internal void DoTransferResult()
		{
			if (SendPipe == null)
			{
				return;
			}

			// Results are translated before they are serialized, so the controller receives
			// translated text.
			ResultHelper?.TranslateResults();

			// Only a ReportResultHelper can be serialized; any other implementation is translated
			// but never sent.
			if (!(ResultHelper is ReportResultHelper reportResultHelper))
			{
				return;
			}

			var sh = new SendResulHelper();
			var sendData = sh.ConvertToByteArray(reportResultHelper);
			var header = new PipeMessageHeader
			             {
				             ControllerMessageCode = ControllerPipeMessageCode.SendResult,
				             CallerId = Process.GetCurrentProcess().Id,
				             MessageLength = sendData.Length
			             };
			var pipeMessage = new PipeMessage(header) {Message = sendData};

			SendPipe.Send(pipeMessage);
		}

		/// <summary>
		/// Do progress.
		/// </summary>
		/// <param name="devSernum">The device sernum.</param>
		/// <param name="progressDesignator">The progress designator.</param>
		internal void DoProgress(string devSernum, ReportProgress progressDesignator)
		{
			if (SendPipe == null)
			{
				return;
			}

			var item = new ReportProgressItem
			           {
				           DeviceSerialNumber = devSernum,
				           ProgressDesignator = progressDesignator
			           };

			var sendData = item.CopyToByteArray();

			var header = new PipeMessageHeader
			             {
				             ControllerMessageCode = ControllerPipeMessageCode.SendProgress,
				             CallerId = Process.GetCurrentProcess().Id,
				             MessageLength = sendData.Length
			             };
			var pipeMessage = new PipeMessage(header) {Message = sendData};

			SendPipe.Send(pipeMessage);
		}


		/// <summary>
		/// Logs the message.
		/// </summary>
		/// <param name="message">The message.</param>
		internal void LogMessage(string message)
		{
			// Blank messages are dropped, and nothing is logged unless an IMessageLogger is
			// registered.
			if (string.IsNullOrWhiteSpace(message) || !ServiceAggregator.Contains<IMessageLogger>())
			{
				return;
			}

			ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Info, message);
		}

		/// <summary>
		///     Do joined report.
		/// </summary>
		/// <param name="reportOptions">The report options.</param>
		internal void DoJoinedReport(IReportOptions reportOptions)
		{
			// The mux factory reads CurrentReportOptions, so it must be set before
			// CallGetReportMux.
			CurrentReportOptions = reportOptions;
			if (reportOptions.SelectedDevices.Count == 0)
			{
				ResultHelper.AddResult(new SequenceResult
				                       {
					                       State = ResultState.NoDeviceSelected
				                       },
				                       ResultSignificance.Global);

				return;
			}

			// DoReport clears ReportMux first, so a new mux is built for each run.
			if (ReportMux == null)
			{
				ReportMux = CallGetReportMux();
			}

			if (ReportMux != null)
			{
				LogMessage($"Start joined report in [{reportOptions.ReportFileName}]");

				try
				{
					ReportMux.CreateReport();
				}
				finally
				{
					ReportMux.Dispose();
					CleaningHelper.CleanGarbage();
				}

				LogMessage($"Finish joined report in [{reportOptions.ReportFileName}]");
			}
		}

		/// <summary>
		///     Do single device reports.
		/// </summary>
		/// <param name="reportOptions">The report options.</param>
		internal void DoSingleDeviceReports(IReportOptions reportOptions)
		{
			var splitOptions = SplitReportSettingsHelper.SplitReportOptions(reportOptions, int.MaxValue);

			if (splitOptions.Count == 0)
			{
				ResultHelper.AddResult(new SequenceResult
				                       {
					                       State = ResultState.NoDeviceSelected
				                       },
				                       ResultSignificance.Global);

				return;
			}

			// Names are collected across all split options first, so one short-serial-number
			// decision covers every device's file name.
			var devSernums = new System.Collections.Generic.List<string>();

			foreach (var splittedOptions in splitOptions)
			{
				foreach (var devInf in splittedOptions.SelectedDevices)
				{
					devSernums.Add(devInf.Name);
				}
			}

			var useShortSerialNumber = FileAndFolderSyntaxHelper.IsShortSerialnumberNeeded(devSernums);

			foreach (var splittedOptions in splitOptions)
			{
				splittedOptions.UseDeviceSerialNumberInFilename = useShortSerialNumber;
				// Assumes each split option holds at least one device. The started message is sent
				// even when the device is then cancelled, so the controller sees it followed by a
				// Cancelled result.
				DoProgress(splittedOptions.SelectedDevices[0].SerialNumber, ReportProgress.DeviceInfo);

				// Cancellation is checked only between devices. The loop does not stop, so every
				// remaining device gets its own Cancelled result.
				if (DoCancelToken.IsCancellationRequested)
				{
					LogMessage(
					           $"Reports cancelled before [{splittedOptions.SelectedDevices[0]}] reporting to [{splittedOptions.ReportFileName}]");
					ResultHelper.AddResult(new SequenceResult
					                       {
						                       State = ResultState.Cancelled,
						                       DeviceSerialnumber = splittedOptions.SelectedDevices[0].SerialNumber
					                       },
					                       ResultSignificance.SingleDevice);
				}
				else
				{
					// CurrentReportOptions must hold this device's options before the factory
					// runs, because GetReportMuxBaseExecute builds the mux from it.
					ReportMux = null;
					CurrentReportOptions = splittedOptions;

					ReportMux = CallGetReportMux();

					if (ReportMux != null)
					{
						LogMessage(
						           $"Start single device report of [{splittedOptions.SelectedDevices[0]}] in [{splittedOptions.ReportFileName}]");

						try
						{
							ReportMux.CreateReport();
						}
						finally
						{
							// Disposed per device, so only one mux is alive at a time.
							ReportMux.Dispose();
							CleaningHelper.CleanGarbage();
						}

						LogMessage(
						           $"Finish single device report of [{splittedOptions.SelectedDevices[0]}] in [{splittedOptions.ReportFileName}]");
					}
				}
			}
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only managed resources are held, so there is nothing to release on the finalizer
			// path.
			if (!disposing)
			{
				return;
			}

			ReportMux?.Dispose();
			ReportMux = null;
		}


		/// <summary>
		///     Creates what the name of a zipped run's archive is made of: the run's report date and
		///     the uppercased two-letter UI language, for example "de" becomes "DE".
		/// </summary>
		/// <param name="reportDate">The run's report date.</param>
		/// <returns>The name data of the archive, relative to the output folder.</returns>
		internal static FileAndFolderSyntaxDataObject CreateZipFileNameData(DateTime reportDate)
		{
			return new FileAndFolderSyntaxDataObject
			       {
				       ZipReport = true,
				       ReportTimestamp = reportDate,
				       ShortLanguage = ResourceHelperBase.Culture.TwoLetterISOLanguageName.ToUpperInvariant()
			       };
		}

		/// <summary>
		///     Results the call back execute.
		/// </summary>
		/// <param name="result">The result.</param>
		/// <param name="significance">The significance.</param>
		private void ResultCallBackExecute(SequenceResult result, ResultSignificance significance)
		{
			ResultHelper?.AddResult(result, significance);
		}

		/// <summary>
		///     Gets the report mux execute.
		/// </summary>
		/// <returns>IReportMuxBase.</returns>
		private IReportMuxBase GetReportMuxBaseExecute()
		{
			return new SmartUtilityReport(CurrentReportOptions)
			       {
				       ResultCallBack = ResultCallBackExecute,
				       DoCancelToken = DoCancelToken,
				       SendPipe = SendPipe
			       };
		}

		/// <summary>
		///     Calls the get report mux.
		/// </summary>
		/// <returns>IReportMuxBase.</returns>
		private IReportMuxBase CallGetReportMux()
		{
			return GetReportMux != null ? GetReportMux() : GetReportMuxBaseExecute();
		}

		/// <summary>
		/// Sets the default report culture.
		/// </summary>
		private void SetDefaultReportCulture()
		{
			TranslationManager.Instance.CurrentLanguage = ResourceHelperBase.Culture;
		}
	}
}
