/*
 * Exposes seven settable export and snapshot actions for callers to assign. A single enable flag
 * goes to a GUI callback, which must be supplied non-null at construction.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class ExportPluginGuiWrapper : GuiWrapperBase
    {
        public Action ExportCsvToClipboard { get; set; }
        public Action ExportRtfToClippboard { get; set; }

        public Action ExportRtfToFile { get; set; }
        public Action ExportImageToClipboard { get; set; }

        public Action ExportImageToFile { get; set; }
        public Action ExportCsvToFile { get; set; }

        public Action Snapshot { get; set; }

        public ExportPluginGuiWrapper(Action<bool> enableSignalDependandControls)
        {
            enableSignalDependandControlsAction = enableSignalDependandControls ?? throw new ArgumentNullException(nameof(enableSignalDependandControls));
        }

        /// <summary>
        /// One flag covers every control the callback handles; this class keeps no copy of the last
        /// value.
        /// </summary>
        public void EnableSignalDependandControls(bool enable)
        {
            enableSignalDependandControlsAction.Invoke(enable);
        }

        readonly Action<bool> enableSignalDependandControlsAction;
    }
}
