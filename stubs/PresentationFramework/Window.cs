// Stand-in for the window types of WPF's PresentationFramework, which Mono does not have: 002's
// ModalWindowParmeters holds them, so the classes that keep window parameters (the update check
// among them) load under Mono; no window is shown there.
namespace System.Windows
{
    /// <summary>A WPF window; here only the type.</summary>
    public class Window
    {
    }

    /// <summary>Whether and how a window can be resized.</summary>
    public enum ResizeMode
    {
        NoResize,
        CanMinimize,
        CanResize,
        CanResizeWithGrip,
    }

    /// <summary>Where a window is first shown.</summary>
    public enum WindowStartupLocation
    {
        Manual,
        CenterScreen,
        CenterOwner,
    }

    /// <summary>The screen metrics WPF reads; here those of the screen Windows Forms sees.</summary>
    public static class SystemParameters
    {
        /// <summary>The height of the desktop over all screens.</summary>
        public static double VirtualScreenHeight => Forms.SystemInformation.VirtualScreen.Height;

        /// <summary>The width of the desktop over all screens.</summary>
        public static double VirtualScreenWidth => Forms.SystemInformation.VirtualScreen.Width;
    }

    /// <summary>The arguments of a changed property's routed event; here only the type.</summary>
    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
    }
}
