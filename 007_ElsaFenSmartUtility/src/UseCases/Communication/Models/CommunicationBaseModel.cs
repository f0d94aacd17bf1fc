/*
 * Base class for communication view models: it turns per-device communication results into
 * UiResult rows for the screen. The constructor resolves the progress, state, manual-communication
 * and message services from ServiceAggregator. OnCommunicationResult receives results that may
 * arrive on another thread, switches to the model's Dispatcher, and hands them to
 * AddCommunicationResult. That method pairs each result with its command parameters, looks up the
 * device name in SelectedDevices, picks a coloured status icon and passes the row to the AddResult
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using System.Runtime.CompilerServices;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /**
     * The BaseModel contains all common properties and methods which all other communication models are using.
     * - AddResult is an delegate to add the results, after the communication is done
     * - MultipleProgress is an abstraction of the communications multipleProgress instance
     * - StateService as an abstraction to global state service
     * - ManualCommunicationService as an abstraction to the global communication service
     * - MessageService as an abstraction to the global IWpfMessageService service
     **/
    public class CommunicationBaseModel : Common.Models.BaseModel
    {
        /// <summary>
        /// Callback that receives each finished UiResult; while it is null, AddCommunicationResult
        /// discards every result.
        /// </summary>
        public AddResult AddResult { get; set; }

        protected IMultipleProgressService MultipleProgressService { get; set; }

        protected IStateService StateService { get; set; }

        protected IManualCommunicationService ManualCommunicationService { get; set; }

        protected IWpfMessageService MessageService { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommunicationBaseModel()
        {
            // Each service is looked up once, here, and kept for the model's lifetime; the setters
            // let derived models replace them.
            MultipleProgressService = ServiceAggregator.Get<IMultipleProgressService>();
            StateService = ServiceAggregator.Get<IStateService>();
            ManualCommunicationService = ServiceAggregator.Get<IManualCommunicationService>();
            MessageService = ServiceAggregator.Get<IWpfMessageService>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected List<string> GetSerialNumberFromSelectedDevices()
        {
            // Serial numbers come out in SelectedDevices order, duplicates included; no selected
            // devices gives an empty list.
            List<string> result = new List<string>();

            foreach(var info in SelectedDevices)
            {
                result.Add(info.SerialNumber);
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnFinished(object sender, EventArgs e)
        {
            // The handler removes itself from the progress-form-closed notification, so a single
            // registration triggers it at most once.
            ManualCommunicationService.MultipleProgressService.UnRegisterProgressFormClosed(OnFinished);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnCommunicationResult( object sender,
                                              List<CommunicationCommandParams> cmdParams,
                                              List<CommunicationFinishedEventArgs> results )
        {
            // When already on the Dispatcher's thread, the results are added directly; otherwise
            // Invoke runs AddCommunicationResult synchronously at Send priority, blocking the
            // calling thread until the rows are added. With no Dispatcher, both branches do
            // nothing and the results are dropped.
            if (Dispatcher != null && Dispatcher.CheckAccess())
            {
                AddCommunicationResult(cmdParams, results);
            }
            else
            {
                Dispatcher?.Invoke(DispatcherPriority.Send, new Action<List<CommunicationCommandParams>,
                                                                       List<CommunicationFinishedEventArgs>>(AddCommunicationResult), cmdParams, results);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddCommunicationResult(List<CommunicationCommandParams> cmdParams, List<CommunicationFinishedEventArgs> results)
        {
            // Without a callback there is nowhere to put the rows, so the loop is skipped.
            if (AddResult == null)
            {
                return;
            }

            // The counter pairs results with cmdParams by position, e.g. results[2] uses
            // cmdParams[2]; cmdParams needs at least as many entries as results or indexing throws
            // ArgumentOutOfRangeException.
            int i = 0;
            foreach (var result in results)
            {
                UiResult uiResult = new UiResult()
                {
                    IpAdress = cmdParams[i].Address,
                    SerialNumber = cmdParams[i].SerialNumber,
                    DeviceName = GetDeviceNameBySerialNumber(cmdParams[i].SerialNumber),
                    Message = result.Message,
                    ToolTipText = result.Message
                };

                // Ok maps to green, Error to red, and Warning, Cancelled, NoData and Busy all to
                // yellow; any other state leaves the image and icon at their defaults.
                switch (result.ResultState)
                {
                    case CommunicationResultState.Warning:
                    case CommunicationResultState.Cancelled:
                        {
                            uiResult.ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.YellowPoint16x16ResourceName());
                            uiResult.ResultState = ActionResultIcon.IconYellow;
                            break;
                        }

                    case CommunicationResultState.Ok:
                        {
                            uiResult.ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.GreenPoint16x16ResourceName());
                            uiResult.ResultState = ActionResultIcon.IconGreen;

                            break;
                        }

                    case CommunicationResultState.NoData:
                    case CommunicationResultState.Busy:
                        {
                            uiResult.ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.YellowPoint16x16ResourceName());
                            uiResult.ResultState = ActionResultIcon.IconYellow;

                            break;
                        }

                    case CommunicationResultState.Error:
                        {
                            uiResult.ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.RedPoint16x16ResourceName());
                            uiResult.ResultState = ActionResultIcon.IconRed;

                            break;
                        }
                }

                // The row is delivered once per result, in results order, and on the Dispatcher's
                // thread when reached through OnCommunicationResult.
                AddResult(uiResult);
                i++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetDeviceNameBySerialNumber(string serialNumber)
        {
            // Linear search: the first device with an equal serial number wins, and the comparison
            // is ordinal and case-sensitive.
            foreach(var device in SelectedDevices)
            {
                if(device.SerialNumber==serialNumber)
                {
                    return device.Name;
                }
            }

            // No matching device, or no selected devices at all, yields an empty string rather
            // than null.
            return string.Empty;
        }

    }
}
