/*
 * Carries the signal container whose signals are removed, stored as passed without checks.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class RemoveSignalsChange : BasePluginChange
    {
        public RemoveSignalsChange(ISignalContainerBase signals)
        {
            Signals = signals;
        }

        public ISignalContainerBase Signals { get; }
    }
}
