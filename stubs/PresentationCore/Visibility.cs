// Stand-in for WPF's System.Windows.Visibility, SizeToContent and RoutedEventArgs (PresentationCore),
// which Mono does not have: 002's ModalWindowParmeters and message parameters and the view models'
// event commands hold them, so they load under Mono.
namespace System.Windows
{
    /// <summary>Whether an element is shown.</summary>
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed,
    }

    /// <summary>Whether a window sizes itself to its content.</summary>
    public enum SizeToContent
    {
        Manual,
        Width,
        Height,
        WidthAndHeight,
    }

    /// <summary>The arguments of a routed event; here only the type.</summary>
    public class RoutedEventArgs : EventArgs
    {
    }
}
