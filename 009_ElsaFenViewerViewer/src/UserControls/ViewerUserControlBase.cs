using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Base of the controls that are shown as the content of a dialog (see DialogForm).
    /// </summary>
    public class ViewerUserControlBase : UserControlGlobalization
    {
    }
}
