namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Behaviors;

    /// <summary>
    /// Lets the views run a view model's <see cref="ICommand"/> on an element's Loaded,
    /// MouseDoubleClick, PreviewKeyDown, PreviewMouseLeftButtonDown or GotKeyboardFocus event; the
    /// command gets the event arguments.
    /// </summary>
    public static class UIElementBehaviour
    {
        /// <summary>
        /// Registers the LoadedCommand attached property.
        /// </summary>
        public static readonly DependencyProperty LoadedCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(FrameworkElement.LoadedEvent, "LoadedCommand", typeof(UIElementBehaviour));

        /// <summary>
        /// Registers the MouseDoubleClickCommand attached property.
        /// </summary>
        public static readonly DependencyProperty MouseDoubleClickCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(Control.MouseDoubleClickEvent, "MouseDoubleClickCommand", typeof(UIElementBehaviour));

        /// <summary>
        /// Registers the PreviewKeyDownCommand attached property.
        /// </summary>
        public static readonly DependencyProperty PreviewKeyDownCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(UIElement.PreviewKeyDownEvent, "PreviewKeyDownCommand", typeof(UIElementBehaviour));

        /// <summary>
        /// Registers the PreviewMouseLeftButtonDownCommand attached property.
        /// </summary>
        public static readonly DependencyProperty PreviewMouseLeftButtonDownCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(UIElement.PreviewMouseLeftButtonDownEvent, "PreviewMouseLeftButtonDownCommand", typeof(UIElementBehaviour));

        /// <summary>
        /// Registers the GotKeyboardFocusCommand attached property.
        /// </summary>
        public static readonly DependencyProperty GotKeyboardFocusCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(UIElement.GotKeyboardFocusEvent, "GotKeyboardFocusCommand", typeof(UIElementBehaviour));

        /// <summary>Gets the command run on Loaded.</summary>
        public static ICommand GetLoadedCommand(DependencyObject o) => o.GetValue(LoadedCommand) as ICommand;

        /// <summary>Sets the command run on Loaded.</summary>
        public static void SetLoadedCommand(DependencyObject o, ICommand value) => o.SetValue(LoadedCommand, value);

        /// <summary>Gets the command run on MouseDoubleClick.</summary>
        public static ICommand GetMouseDoubleClickCommand(DependencyObject o) => o.GetValue(MouseDoubleClickCommand) as ICommand;

        /// <summary>Sets the command run on MouseDoubleClick.</summary>
        public static void SetMouseDoubleClickCommand(DependencyObject o, ICommand value) => o.SetValue(MouseDoubleClickCommand, value);

        /// <summary>Gets the command run on PreviewKeyDown.</summary>
        public static ICommand GetPreviewKeyDownCommand(DependencyObject o) => o.GetValue(PreviewKeyDownCommand) as ICommand;

        /// <summary>Sets the command run on PreviewKeyDown.</summary>
        public static void SetPreviewKeyDownCommand(DependencyObject o, ICommand value) => o.SetValue(PreviewKeyDownCommand, value);

        /// <summary>Gets the command run on PreviewMouseLeftButtonDown.</summary>
        public static ICommand GetPreviewMouseLeftButtonDownCommand(DependencyObject o) => o.GetValue(PreviewMouseLeftButtonDownCommand) as ICommand;

        /// <summary>Sets the command run on PreviewMouseLeftButtonDown.</summary>
        public static void SetPreviewMouseLeftButtonDownCommand(DependencyObject o, ICommand value) => o.SetValue(PreviewMouseLeftButtonDownCommand, value);

        /// <summary>Gets the command run on GotKeyboardFocus.</summary>
        public static ICommand GetGotKeyboardFocusCommand(DependencyObject o) => o.GetValue(GotKeyboardFocusCommand) as ICommand;

        /// <summary>Sets the command run on GotKeyboardFocus.</summary>
        public static void SetGotKeyboardFocusCommand(DependencyObject o, ICommand value) => o.SetValue(GotKeyboardFocusCommand, value);
    }
}
