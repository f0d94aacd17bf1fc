using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    /// <summary>
    /// Collects the results of a report run, one row per device; the report process sends it to the
    /// program over the pipe (see <see cref="SendResulHelper"/>).
    /// </summary>
    [ProtoContract]
    public class ReportResultHelper : IReportResultHelper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportResultHelper"/> class.
        /// </summary>
        public ReportResultHelper()
        {
            ReportResult = new List<UiResult>();
        }

        /// <summary>
        /// Gets or sets the result rows.
        /// </summary>
        [ProtoMember(1)]
        public List<UiResult> ReportResult { get; set; }

        /// <summary>
        /// Gets or sets the options of the run; their devices give the rows' names and addresses.
        /// </summary>
        public IReportOptions GlobalSettings { get; set; }

        /// <summary>
        /// Adds a result to the row of its device: the row keeps the worst state, the messages one
        /// after the other, and the last document written. A result without a device gets a row of
        /// its own.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="significane">Whether it concerns one device or the whole run.</param>
        public void AddResult(SequenceResult result, ResultSignificance significane)
        {
            var serialNumber = result.DeviceSerialnumber ?? string.Empty;
            var row = serialNumber.Length == 0 ? null : ReportResult.FirstOrDefault(r => r.SerialNumber == serialNumber);

            if (row == null)
            {
                var device = GlobalSettings?.SelectedDevices?.FirstOrDefault(d => d.SerialNumber == serialNumber);
                row = new UiResult
                      {
                          SerialNumber = serialNumber,
                          DeviceName = device?.Name,
                          IpAdress = device?.Address,
                          ResultState = ActionResultIcon.NoIcon
                      };
                ReportResult.Add(row);
            }

            var icon = GetIcon(result.State);
            if (icon > row.ResultState)
            {
                row.ResultState = icon;
                row.ResultStateImageName = icon == ActionResultIcon.IconGreen
                                               ? ImageResourceHelper.GreenPoint16x16ResourceName()
                                               : icon == ActionResultIcon.IconYellow
                                                   ? ImageResourceHelper.YellowPoint16x16ResourceName()
                                                   : ImageResourceHelper.RedPoint16x16ResourceName();
            }

            if (!string.IsNullOrEmpty(result.Message))
            {
                // A line break of its own part between two messages, so it survives the translation.
                row.Message = string.IsNullOrEmpty(row.Message)
                                  ? result.Message
                                  : string.Join(ReportConstants.SplitChar[0].ToString(), row.Message, "\n", result.Message);
            }

            if (!string.IsNullOrEmpty(result.ReportDocumentFilename))
            {
                row.ReportDocumentFilename = result.ReportDocumentFilename;
                row.ReportTimeStamp = result.ReportTimeStamp;
            }
        }

        /// <summary>
        /// Removes every row.
        /// </summary>
        public void ClearResults()
        {
            ReportResult.Clear();
        }

        /// <summary>
        /// Replaces the resource keys in the messages by their text. A message is a list of parts
        /// split by <see cref="ReportConstants.SplitChar"/>; a part that is no key stays as it is.
        /// </summary>
        public void TranslateResults()
        {
            foreach (var row in ReportResult)
            {
                if (string.IsNullOrEmpty(row.Message))
                {
                    continue;
                }

                row.Message = string.Concat(
                    row.Message.Split(ReportConstants.SplitChar)
                       .Select(part => (part.Trim().Length == 0 ? null : StringResourceHelper.GetResourceString(part.Trim())) ?? part));
                row.ToolTipText = row.Message;
            }
        }

        /// <summary>
        /// Gets the icon of a result state.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>Green for success, yellow for a warning, red for every failure.</returns>
        private static ActionResultIcon GetIcon(ResultState state)
        {
            switch (state)
            {
                case ResultState.NotDefined:
                    return ActionResultIcon.NoIcon;
                case ResultState.Ok:
                case ResultState.Information:
                    return ActionResultIcon.IconGreen;
                case ResultState.Warning:
                    return ActionResultIcon.IconYellow;
                default:
                    return ActionResultIcon.IconRed;
            }
        }
    }
}
