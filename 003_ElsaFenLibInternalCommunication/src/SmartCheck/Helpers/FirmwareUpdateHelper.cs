using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication;

using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// This class encapsulates all commands needed to initiate a firmware update procedure to
    /// smartCheck PRIME/PLUS/BASIC devices (MA920 and newer, except 12840 and 12870 MA910 devices)
    /// with or without an installed rescue system.
    /// If no rescue system is installed the step method WaitForMaintanceSystem may fail if Firmware Version prior to 0.15 is installed.
    /// To avoid this check IsInFirmwareAsync or IsInMaintenanceMode before calling step WaitForMaintanceSystem.
    /// Then WaitForMaintanceSystem returns directly.
    /// Don't use this class in future use the FirmwareUpdateClient class in ElsaFen.LibInternal.Communication.SmartCheck.Core instead.
    /// </summary>
    public class FirmwareUpdateHelper : IDisposable, IFirmwareUpdateHelper
    {

        // UTF-8 download URLs  
        public const string UploadUrl = @"./cgi-bin/adm/firmware_upload.cgi";
        /// <summary>
        /// Upload and install replies are matched by prefix including the trailing newline,
        /// ignoring case.
        /// </summary>
        public const string UploadSuccessStringStart = "accepted\n";
        public const string UploadRecectedStringStart = "rejected\n";
       
        // Installation URLs  
        public const string InstallUrl = @"./cgi-bin/adm/firmware_install.cgi";
        public const string StartFirmwareUrl = @"./cgi-bin/adm/exec_start_firmware.cgi";

        // Percent download 
        public const string ProgressUrl = @"./cgi-bin/adm/progress.cgi"; 

        // Maintancen
        public const string MaintanceSystemPictureUrl = @"./images/home.svg";
        /// <summary>
        /// Unlike the other URLs this path is absolute, so it resolves against the host root rather
        /// than the base address path.
        /// </summary>
        public const string MaintanceSystemMainPageUrl = @"/cgi-bin/adm/maintenance.cgi"; 
        public const string FirmwarePictureUrl = @"./html/images/info.png";

        // Firmwareupdate  
        public const string InstallSuccessString = "success\n";
        public const string InstallFailedString = "failure\n";
        /// <summary>
        /// Matched with Contains anywhere in a progress or upload reply, not as a prefix.
        /// </summary>
        public const string DeviceIsBlocked = "blocked";

        // Umlautmapping
        internal static readonly Dictionary<string, string> ResponseMessagesTranslations = new Dictionary<string, string>
        {
            { "error_minimum_maintenance"      , nameof(Strings.HintCommunicationFirmwareUpdateRequiresHigherFirmware) },
            { "error_minimum_firmware"         , nameof(Strings.ErrorCommunicationNoUpdatePathShort) },
            { "error_hardware_version"         , nameof(Strings.HintCommunicationHardwareNotMatching) },
            { "error_keystore_version"         , nameof(Strings.ErrorUpdateKeyVersionWrong) },
            { "error_keystore"                 , nameof(Strings.ErrorUpdateInvalidKeys) },
            { "error_magic"                    , nameof(Strings.ErrorUpdateMagic) },
            { "error_decrypt"                  , nameof(Strings.ErrorUpdateDecrypting) },
            { "error_read"                     , nameof(Strings.ErrorUpdateFileTransfer) },
            { "error_write"                    , nameof(Strings.ErrorUpdateWriting) },
            { "error_firmware_not_valid"       , nameof(Strings.ErrorUpdateMagic) },
            { "error_firmware_update_failed"   , nameof(Strings.ErrorUpdateInstallation) },
            { "error_firmware_not_installed"   , nameof(Strings.ErrorUpdateInstallation) }
         }; 

        /// <summary>
        /// Cookies are kept across requests so that later steps share the session the upload
        /// started.
        /// </summary>
        private HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = true, UseProxy = true };
        private IHttpClient client;
        private CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
        private bool canBeCancelled = true;
        private LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogExceptionDelegate logException;
        private LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogDelegate messageToLog;

        /// <summary>
        /// only use this ctr in combination with init of properties BaseAddress and UsedAdminPassword
        /// </summary>
        public FirmwareUpdateHelper()
        {
        }

        /// <summary>
        /// ctr to inizaial the instance
        /// </summary>
        /// <param name="baseAddress">ip or dns addess like http://10.2.6.7/</param>
        /// <param name="usedAdminPassword">admin password for interal http endpoints</param>
        public FirmwareUpdateHelper( Uri baseAddress, CryptedString usedAdminPassword = null )
        {
            this.UsedAdminPassword = usedAdminPassword;
            this.BaseAddress = baseAddress;
        }

        /// <summary>
        /// When using httpRequests with additional headers e.g. cookies it is required
        /// to accept unsave chars
        /// </summary>
        /// <remarks>There was a bug in .NET almost a decade ago that allowed unsafe header parsing to be enabled app-wide with a
        /// simple change to and from "configuration.runtime.httpWebRequest"
        /// since .NET-4.0 the value is pasted to a property and ignored in the configuration
        /// we have to use the following trick</remarks>
        /// <param name="enable">true or false</param>
        /// <param name="current">out the current setting</param>
        /// <returns>was there in error chanching the property</returns>
        public static bool ToggleAllowUnsafeHeaderParsing(bool enable, out bool? current)
        {
            // Stays null when the internal type or field cannot be found by reflection; callers
            // then restore false.
            current = null;

            //Get the assembly that contains the internal class
            Assembly assembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (assembly != null)
            {
                //Use the assembly in order to get the internal type for the internal class
                Type settingsSectionType = assembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (settingsSectionType != null)
                {
                    //Use the internal static property to get an instance of the internal settings class.
                    //If the static instance isn't created already invoking the property will create it for us.
                    object anInstance = settingsSectionType.InvokeMember("Section",
                    BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null,
                    null, new object[] { });
                    if (anInstance != null)
                    {
                        //Locate the private field that contains the value of the property we want to change
                        //System.Net.Configuration.SettingsSectionInternal\useUnsafeHeaderParsing
                        FieldInfo useUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing",
                        BindingFlags.NonPublic | BindingFlags.Instance);
                        if (useUnsafeHeaderParsing != null)
                        {
                            current = (bool)useUnsafeHeaderParsing.GetValue(anInstance);
                            useUnsafeHeaderParsing.SetValue(anInstance, enable);
                            // Returns true only when the field was found and now holds the
                            // requested value.
                            return (bool)useUnsafeHeaderParsing.GetValue(anInstance) == enable;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// base url to communication with e.g. smartCheck PLUS directy over network
        /// e.g. http://IP-xxx.xxx.xxx.xxx
        /// </summary>
        public Uri BaseAddress { get; set; }

        /// <summary>
        /// admin password for interal http endpoints
        /// </summary>
        public CryptedString UsedAdminPassword { get; set; }

        /// <summary>
        /// client http object to use in tests
        /// </summary>
        internal IHttpClient Client
        {
            get
            {
                if (this.client == null)
                {
                    // Credentials are fixed when the client is first built; changing
                    // UsedAdminPassword afterwards has no effect on it.
                    clientHandler.Credentials = new NetworkCredential("admin", UsedAdminPassword.CryptedValue);
                    clientHandler.PreAuthenticate = true;

                    // The two-hour timeout covers long uploads and installs; cancellation goes
                    // through the token instead.
                    this.client = new HttpClientWrapper(clientHandler, false) { BaseAddress = BaseAddress, Timeout = new TimeSpan(0, 2, 0, 0) };
                    // Basic auth is sent up front as well as via the handler, so the first request
                    // does not need an authentication challenge.
                    this.client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", "admin", UsedAdminPassword))));
                }

                return this.client;
            }

            set
            {
                this.client = value;
            }
        }

        public event EventHandler<AdvanceProgressEventArgs> OnProgessHandler;

        internal bool Cancel
        {
            set
            {
                // Setting false does nothing; a cancelled source stays cancelled until ResetCancel
                // or the next update call replaces it.
                if (value)
                    this.cancelTokenSource.Cancel(true);
            }
        }

        /// <summary>
        /// performs a complete firmware update from file upload to device restart
        /// </summary>
        /// <param name="fileFullName">file to upload e.g. C:\FirmWareUpdate_bin2_0012052.0021_Standard_alltogether.enc</param>
        /// <returns>overall result</returns>
        public async Task<CommunicationFinishedEventArgs> DoFirmwareUpdateAsync(string fileFullName)
        {
            var overallResult = new CommunicationFinishedEventArgs(this.BaseAddress.ToString(), LibInternal.Basics.Enumerations.CommunicationResultState.NotDefined);
            var firstProgessValue = string.Empty;
            // A fresh token per run, so a cancellation left over from an earlier run does not
            // abort this one.
            cancelTokenSource = new CancellationTokenSource();

            try
            {
                // check if update can start
                firstProgessValue = await GetProgressPercentageAsync();
                // A blocked device is reported as AlredyDone before the file is opened or sent.
                if (firstProgessValue != null && firstProgessValue.Contains(DeviceIsBlocked))
                {
                    overallResult.Message = Strings.ErrorDeviceIsBlocked;
                    overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Busy;
                    return overallResult;
                }

                using (FileStream fileStream = new FileStream(fileFullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    try
                    {
                        // start upload async
                        Task<HttpResponseMessage> resultTask = UploadAsync(fileStream);
                        this.canBeCancelled = true;
                        // Polls progress every 500 ms while the upload runs; a reply that is not a
                        // number is reported as 0 percent.
                        while (!resultTask.IsCompleted)
                        {
                            await Task.Delay(500);
                            var progress = await GetProgressPercentageAsync();
                            // NotifyCaller may cancel the token here, which ends the upload with
                            // TaskCanceledException and the result Aborted.
                            NotifyCaller(Strings.HintCommunicationFirmwareUpdateTransferStart, int.TryParse(progress, out int step) ? step : 0);
                        }

                        var uploadResult = await (await resultTask).Content.ReadAsStringAsync();

                        if (uploadResult.StartsWith(UploadSuccessStringStart, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // from this point on, the firmware can not be cancelled in progress
                            this.canBeCancelled = false;
                            overallResult = await InstallAndStartAsync();
                        }
                        else
                        {
                            string logMessage = null;
                            overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Error;
                            // Rejected replies are translated; other replies show at most 40
                            // characters plus an ellipsis, and the full text is logged at debug
                            // level.
                            overallResult.Message = uploadResult.StartsWith(UploadRecectedStringStart, StringComparison.InvariantCultureIgnoreCase) ? TranslateResult(uploadResult) :
                                                    uploadResult.Contains(DeviceIsBlocked) ? Strings.ErrorDeviceIsBlocked : string.Format(Strings.ErrrorUpdateUnspecified, (logMessage = uploadResult).Substring(0, Math.Min(uploadResult.Length, 40)) + Strings.Ellipsis);

                            this.MessageToLog(this, LibInternal.Basics.Enumerations.LoggerLevels.Info, overallResult.Message);
                            if (logMessage != null)
                                this.MessageToLog.Invoke(this, LoggerLevels.Debug, logMessage);
                        }
                    }
                    catch (TaskCanceledException)
                    {
                        overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Cancelled;
                        overallResult.Message = Strings.CanceledByUser;
                    }
                }
            }
            catch (AggregateException ae)
            {
                var sb = new StringBuilder();
                foreach (var e in ae.InnerExceptions)
                {
                    sb.Append(e.Message);
                    sb.Append(e.InnerException?.Message ?? string.Empty);
                    sb.Append(Environment.NewLine);
                    this.ExceptionToLog.Invoke(this, e.Message, e);
                }

                overallResult.Message = sb.ToString();
                // An earlier Aborted state is kept rather than overwritten with Unexpected.
                if (overallResult.ResultState != LibInternal.Basics.Enumerations.CommunicationResultState.Cancelled)
                    overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Error;

                overallResult.Exception = ae;
            }
            catch (Exception ex)
            {
                overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Error;
                overallResult.Exception = ex;
                overallResult.Message = ex.Message;
                this.ExceptionToLog.Invoke(this, overallResult.Message, overallResult.Exception);
            }

            return overallResult;
        }

        /// <summary>
        /// Resets the canncelled flag
        /// </summary>
        public void ResetCancel()
        {
            // Only a cancelled source is replaced; an unused one is left in place.
            if (this.cancelTokenSource.IsCancellationRequested)
                this.cancelTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// change the workflow step only executed if step 1 was performed before
        /// </summary>
        /// <returns>target system is still installing</returns>
        public async Task<string> RestartFirmwareAsync()
        {
            // Uses a new token, so the restart call cannot be stopped by a cancel issued earlier.
            this.cancelTokenSource = new CancellationTokenSource();
            return await Client.GetStringContentAsync(StartFirmwareUrl, this.cancelTokenSource.Token);
        }

        /// <summary>
        /// change the workflow step only executed if step 1 was performed before
        /// </summary>
        /// <returns>result with state OK if the maintenance system is available</returns>
        public async Task<CommunicationFinishedEventArgs> WaitForMaintanceSystem()
        {
            var overallResult = new CommunicationFinishedEventArgs(this.BaseAddress.ToString(), LibInternal.Basics.Enumerations.CommunicationResultState.NotDefined);

            var step2 = false;
            var ready = false;
            var loop = 0;

            try
            {
                int count = 0;
                // Up to 41 checks one second apart for the rescue picture; once it appears, the
                // count restarts and another 41 checks run for the main page.
                do
                {
                    // + check "If Rescue System available"               
                    bool? done;
                    if (step2)
                        done = await IsMaintenanceMainPageAvailableAsync();
                    else
                        done = await IsInMaintenanceModeAsync();

                    NotifyCaller(Strings.HintCommunicationStartRescueSystem, loop++);
                    // A null result means the request failed and counts as not yet available.
                    if (done != null && (bool)done)
                    {
                        if (step2)
                        {
                            ready = true;
                            break;
                        }
                        else
                        {
                            step2 = true;
                            count = 0; // we wait another minute for UI is ready to be shown
                        }
                    }

                    // wait 1 second und check again
                    await Task.Delay(1000);
                }
                while (++count <= 40);

                // Not ready after both rounds is reported as Unexpected with the no-rescue-system
                // message.
                if (!ready)
                    throw new HttpRequestException(Strings.ErrorCommunicationNoRescueSystem);

                overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Ok;
            }
            catch (TaskCanceledException)
            {
                overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Cancelled;
                overallResult.Message = Strings.CanceledByUser;
            }
            catch (Exception ex)
            {
                overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Error;
                overallResult.Exception = ex;
                overallResult.Message = ex.Message;
                ExceptionToLog.Invoke(this, overallResult.Message, overallResult.Exception);
            }

            return overallResult;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// workflow specific step
        /// </summary>
        /// <returns>true if targetsystem is installing a new firmware version</returns>
        public async Task<bool?> IsInFirmwareAsync()
        {
            bool? currentSetting;
            // Each image probe enables unsafe header parsing process-wide and restores the
            // previous value afterwards; a failed lookup restores false.
            ToggleAllowUnsafeHeaderParsing(true, out currentSetting);

            try
            {
                // The tick-based query string makes every probe a distinct URL, so a cached answer
                // is not reused.
                var done = await Client.GetResultStateAsync(FirmwarePictureUrl + string.Format("?cbr={0}", DateTime.UtcNow.Ticks), this.cancelTokenSource.Token);
                return done;
            }
            catch (TaskCanceledException)
            {
                // Cancellation propagates; any other failure becomes null, which callers treat as
                // unknown.
                throw;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                ToggleAllowUnsafeHeaderParsing(currentSetting.GetValueOrDefault(), out currentSetting);
            }
        }

        /// <summary>
        /// workflow speicific step
        /// </summary>
        /// <returns>true if firmware Update Rescue system is running</returns>
        public async Task<bool?> IsInMaintenanceModeAsync()
        {
            bool? current;
            ToggleAllowUnsafeHeaderParsing(true, out current);

            try
            {
                var done = await this.Client.GetResultStateAsync(MaintanceSystemPictureUrl + string.Format("?cbr={0}", DateTime.UtcNow.Ticks), this.cancelTokenSource.Token);
                return done;
            }
            catch (TaskCanceledException)
            {
                throw;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                ToggleAllowUnsafeHeaderParsing(current.GetValueOrDefault(), out current);
            }
        }

        internal async Task<bool?> IsMaintenanceMainPageAvailableAsync()
        {
            try
            {
                var done = await Client.GetStringContentAsync(MaintanceSystemMainPageUrl + string.Format("?cbr={0}", DateTime.UtcNow.Ticks), this.cancelTokenSource.Token);
                // Matches the page text both with and without a capital first letter; a null body
                // gives null.
                return done?.Contains("aintenance");
            }
            catch (TaskCanceledException)
            {
                throw;
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal async Task<string> GetProgressPercentageAsync()
        {
            return await Client.GetStringContentAsync(ProgressUrl, this.cancelTokenSource.Token);
        }

        internal async Task<CommunicationFinishedEventArgs> InstallAndStartAsync()
        {
            var overallResult = new CommunicationFinishedEventArgs(this.BaseAddress.ToString(), LibInternal.Basics.Enumerations.CommunicationResultState.NotDefined);

            // pool firmware install status
            Task<string> installResultTask = InstallFirmwareAsync();

            // Install progress is polled every 500 ms; this phase cannot be cancelled from the
            // progress handler.
            while (!installResultTask.IsCompleted && !installResultTask.IsFaulted && !installResultTask.IsCanceled)
            {
                await Task.Delay(500);
                var progress = await GetProgressPercentageAsync();
                NotifyCaller(Strings.HintCommunicationFirmwareUpdateInformation, int.TryParse(progress, out int step) ? step : 0);
            }

            // Result rethrows a faulted or cancelled install as an AggregateException, which the
            // caller turns into an error message.
            if (installResultTask.Result.StartsWith(InstallSuccessString, StringComparison.InvariantCultureIgnoreCase))
            {
                // Schritt-2: trigger start new firmware
                NotifyCaller(Strings.HintCommunicationStartFirmware, 0);
                Task<string> restartResultTask = RestartFirmwareAsync();

                while (!restartResultTask.IsCompleted && !restartResultTask.IsFaulted && !restartResultTask.IsCanceled)
                {
                    await Task.Delay(500); // pause
                }

                // The restart reply must also begin with the success string; otherwise the run
                // ends as Unexpected with the install message.
                if (restartResultTask.Result.StartsWith(InstallSuccessString, StringComparison.InvariantCultureIgnoreCase))
                {
                    overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Ok;
                    // On success the message is the install reply minus the success prefix.
                    overallResult.Message = TranslateResult(installResultTask.Result);
                    this.MessageToLog(this, LibInternal.Basics.Enumerations.LoggerLevels.Info, overallResult.Message);
                    return overallResult;
                }
            }

            overallResult.ResultState = LibInternal.Basics.Enumerations.CommunicationResultState.Error;
            overallResult.Message = TranslateResult(installResultTask.Result);
            this.MessageToLog(this, LibInternal.Basics.Enumerations.LoggerLevels.Info, overallResult.Message);
            return overallResult;
        }

        internal async Task<string> InstallFirmwareAsync()
        {
            return await Client.GetStringContentAsync(InstallUrl, this.cancelTokenSource.Token);
        }

        internal string TranslateResult(string actionResult)
        {
            if (string.IsNullOrWhiteSpace(actionResult)) return Strings.UnknownErrorDuringCommunication;
            // The success string is matched before trimming, so its trailing newline is still
            // present in the reply.
            if (actionResult.StartsWith(InstallSuccessString)) return actionResult.Replace(InstallSuccessString, string.Empty).Trim();
            actionResult = actionResult.Trim();

            // The first key found anywhere in the reply wins, so dictionary order decides which
            // key matches when one contains another.
            foreach (KeyValuePair<string, string> entry in ResponseMessagesTranslations)
            {
                if (actionResult.Contains(entry.Key))
                {
                    string translation = Strings.ResourceManager.GetString(entry.Value);
                    // Falls back to the raw reply when the resource is missing; the key is passed
                    // as the argument when the text has a placeholder.
                    return translation?.Contains("{0}") == true ? string.Format(translation, entry.Key) : translation ?? actionResult;
                }
            }

            return string.Format(Strings.ErrrorUpdateUnspecified, actionResult);
        }

        internal async Task<HttpResponseMessage> UploadAsync(FileStream fileStream)
        {
            var fileContent = new StreamContent(fileStream);
            // Disposing the form data also disposes the file content, but the stream's owner still
            // closes the file.
            using (var formData = new MultipartFormDataContent())
            {
                formData.Add(fileContent, "upload file", fileStream.Name);
                return await this.Client.PostAsync(UploadUrl, formData, this.cancelTokenSource.Token);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.client != null)
                {
                    this.client.Dispose();
                    this.client = null;
                }

                if (this.clientHandler != null)
                {
                    clientHandler.Dispose();
                    clientHandler = null;
                }

                if (this.cancelTokenSource != null)
                {
                    cancelTokenSource.Dispose();
                    cancelTokenSource = null;
                }
            }
        }

        private void NotifyCaller(string message, int steps)
        {
            var handler = this.OnProgessHandler;
            if (handler != null)
            {
                var e = new AdvanceProgressEventArgs(message, steps, this.canBeCancelled);
                handler(this, e);
                // A cancel request from the handler is used only while cancelling is still
                // allowed.
                if (this.canBeCancelled && e.Cancel)
                {
                    cancelTokenSource.Cancel();
                }
            }
        }

        /// <summary>
        /// default logging facility
        /// to avoid log messages to be logged this property can be set to any other method callback es.
        /// O_o!(LibInternal.Basics.Enumerations.LoggerLevels logL, string msg, int line = 0, string mname = null) { };
        /// </summary>
        internal LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogExceptionDelegate ExceptionToLog
        {
            get
            {
                // Logging defaults to Log4NetWrapper when nothing else is assigned, so tests can
                // swap it for another callback.
                return this.logException ?? (this.logException = new LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogExceptionDelegate(ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogEx));
            }

            set
            {
                this.logException = value;
            }
        }

        /// <summary>
        /// default logging facility
        /// to avoid log messages to be logged this property can be set to any other method callback es.
        /// O_o!(LibInternal.Basics.Enumerations.LoggerLevels logL, string msg, int line = 0, string mname = null) { };
        /// </summary>
        internal LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogDelegate MessageToLog
        {
            get
            {
                return this.messageToLog ?? (this.messageToLog = new LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogDelegate(ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.Log));
            }

            set
            {
                this.messageToLog = value;
            }
        }
    }

}
