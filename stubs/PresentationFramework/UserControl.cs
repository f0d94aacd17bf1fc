// Stand-in for WPF's System.Windows.Controls.UserControl (PresentationFramework), which Mono does
// not have: the report process registers the message service of LibVisual.Wpf, whose message view
// is a UserControl, so that class loads under Mono; no control is shown there.
namespace System.Windows.Controls
{
    /// <summary>A WPF control made of other controls; here only the type.</summary>
    public class UserControl
    {
    }
}
