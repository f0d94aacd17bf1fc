/*
 * Base model for communication use cases that turns per-device communication results into UI
 * result rows. Its constructor looks up the progress, state, manual-communication and message
 * services from ServiceAggregator. Results arriving through OnCommunicationResult are moved onto
 * the model's dispatcher thread and passed to AddCommunicationResult. That method pairs each
 * result with its command parameters by position, maps the result state to a coloured point image
 * and an icon state, and hands each row to the AddResult delegate. Device names and serial numbers
 * are read from SelectedDevices.
 */
using System;
using System.Windows.Threading;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <summary>
    /// 
    /// </summary>
    public class CommunicationBaseModel : BaseModel
    {
        /// <summary>
        /// 
        /// </summary>
        public CommunicationBaseModel()
        {
            // Services are resolved once here, so the model keeps whatever the aggregator holds at
            // construction time.
            MultipleProgressService = ServiceAggregator.Get<LibInternal.Basics.Interfaces.MultipleProgress.IMultipleProgressService>();

            StateService = ServiceAggregator.Get<LibInternal.Basics.Services.IStateService>();

            ManualCommunicationService = ServiceAggregator.Get<LibInternal.Basics.Interfaces.Communication.IManualCommunicationService>();

            MessageService = ServiceAggregator.Get<LibInternal.Basics.Interfaces.Messaging.IWpfMessageService>();
        }

        /// <summary>
        /// 
        /// </summary>
        public AddResult AddResult { get; set; }

        /// <summary>
        /// 
        /// </summary>
        protected LibInternal.Basics.Interfaces.MultipleProgress.IMultipleProgressService MultipleProgressService { get; set; }

        /// <summary>
        /// 
        /// </summary>
        protected LibInternal.Basics.Services.IStateService StateService { get; set; }

        /// <summary>
        /// 
        /// </summary>
        protected LibInternal.Basics.Interfaces.Communication.IManualCommunicationService ManualCommunicationService { get; set; }

        /// <summary>
        /// 
        /// </summary>
        protected LibInternal.Basics.Interfaces.Messaging.IWpfMessageService MessageService { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected System.Collections.Generic.List<string> GetSerialNumberFromSelectedDevices()
        {
            var serialnumbers = new System.Collections.Generic.List<string>();
            // There is one entry per selected device in list order, and duplicate serial numbers
            // are kept.
            foreach (DeviceInformation device in SelectedDevices)
            {
                serialnumbers.Add(device.SerialNumber);
            }

            return serialnumbers;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnFinished(object sender, EventArgs e)
        {
            // Removes this same handler from the progress-form-closed notification of the progress
            // service reached through ManualCommunicationService.
            ManualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(OnFinished);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cmdParams"></param>
        /// <param name="results"></param>
        protected void OnCommunicationResult(
            object sender,
            System.Collections.Generic.List<CommunicationCommandParams> cmdParams,
            System.Collections.Generic.List<CommunicationFinishedEventArgs> results)
        {
            // On the dispatcher's own thread the rows are added directly. Otherwise Invoke
            // marshals the call synchronously at Send priority, so the caller waits until the rows
            // are added. With no dispatcher the results are dropped.
            if (Dispatcher != null && Dispatcher.CheckAccess())
            {
                AddCommunicationResult(cmdParams, results);
            }
            else
            {
                Dispatcher?.Invoke(DispatcherPriority.Send, (Action<System.Collections.Generic.List<CommunicationCommandParams>, System.Collections.Generic.List<CommunicationFinishedEventArgs>>)AddCommunicationResult, cmdParams, results);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cmdParams"></param>
        /// <param name="results"></param>
        protected void AddCommunicationResult(
            System.Collections.Generic.List<CommunicationCommandParams> cmdParams,
            System.Collections.Generic.List<CommunicationFinishedEventArgs> results)
        {
            // Without an AddResult delegate there is nowhere to put rows, so all results are
            // ignored.
            if (AddResult == null)
            {
                return;
            }

            // The index i pairs each result with the cmdParams entry at the same position, so
            // cmdParams must hold at least as many entries as results, in the same order, or the
            // list indexer throws. Example: results [Ok, Error] with params [A, B] give a green Ok
            // row for A and a red Error row for B.
            int i = 0;
            foreach (var result in results)
            {
                var uiResult = new UiResult
                {
                    IpAdress = cmdParams[i].Address,
                    SerialNumber = cmdParams[i].SerialNumber,
                    DeviceName = GetDeviceNameBySerialNumber(cmdParams[i].SerialNumber),
                    Message = result.Message,
                    ToolTipText = result.Message
                };
                // States not listed here leave the row's image and state at their initial values.
                switch (result.ResultState)
                {
                    // None and Executed are shown like FinishedWithWarnings, as a yellow point
                    // with the Unknown icon state.
                    case CommunicationResultState.None:
                    case CommunicationResultState.Executed:
                        uiResult.ResultStateImage = LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                            GetImageAsSource(LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                                YellowPoint16x16ResourceName());
                        uiResult.ResultState = ActionResultIcon.Unknown;
                        break;

                    case CommunicationResultState.Ok:
                        uiResult.ResultStateImage = LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                            GetImageAsSource(LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                                GreenPoint16x16ResourceName());
                        uiResult.ResultState = ActionResultIcon.Ok;
                        break;

                    // Communication generic errors
                    case CommunicationResultState.Error:
                    case CommunicationResultState.FileFailed:
                        uiResult.ResultStateImage = LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                            GetImageAsSource(LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                                RedPoint16x16ResourceName());
                        uiResult.ResultState = ActionResultIcon.Error;
                        break;

                    case CommunicationResultState.FinishedWithWarnings:
                        uiResult.ResultStateImage = LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                            GetImageAsSource(LibInternal.Globalization.ResourceHelper.ImageResourceHelper.
                                YellowPoint16x16ResourceName());
                        uiResult.ResultState = ActionResultIcon.Unknown;
                        break;
                }

                // Rows are handed to the delegate one at a time, in the order of the results.
                AddResult(uiResult);
                i++;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        protected string GetDeviceNameBySerialNumber(string serialNumber)
        {
            foreach (DeviceInformation device in SelectedDevices)
            {
                // This is an exact, case-sensitive string comparison. The first matching device
                // wins, and an empty string is returned when none matches.
                if (device.SerialNumber == serialNumber)
                {
                    return device.Name;
                }
            }

            return string.Empty;
        }
    }
}
