/*
 * Carries a signal container reference as the payload of a change, stored as passed without
 * checks.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class SignalContainerChange : BasePluginChange
    {
        public SignalContainerChange(ISignalContainerBase signalContainer)
        {
            SignalContainer = signalContainer;
        }

        public ISignalContainerBase SignalContainer { get; }
    }
}
