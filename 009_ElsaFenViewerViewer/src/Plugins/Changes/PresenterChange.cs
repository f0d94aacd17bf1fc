/*
 * Carries the view that became current, stored as passed with no null check.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class PresenterChange : BasePluginChange
    {
        public PresenterChange(IView currentView)
        {
            CurrentView = currentView;
        }

        public IView CurrentView { get; }
    }
}
