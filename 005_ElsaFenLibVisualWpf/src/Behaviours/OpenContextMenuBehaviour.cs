namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using ElsaFen.LibInternal.Basics.MVVM.Behaviors;

    /// <summary>
    /// A behaviour provided to show the context menu on a button click.
    /// </summary>
    public class OpenContextMenuBehaviour
    {
        /// <summary>
        /// Registers the AllowOpenContextMenu attached property.
        /// </summary>
        public static readonly DependencyProperty AllowOpenContextMenuProperty =
            DependencyProperty.RegisterAttached(
                "AllowOpenContextMenu",
                typeof(bool),
                typeof(OpenContextMenuBehaviour),
                new UIPropertyMetadata(false, OnAllowOpenContextMenuChanged));

        public static bool GetAllowOpenContextMenu(DependencyObject d)
        {
            return (bool)d.GetValue(AllowOpenContextMenuProperty);
        }

        /// <summary>
        /// Sets the should open context menu.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="value">A value indicating whether to show or not the context on left click.</param>
        public static void SetAllowOpenContextMenu(DependencyObject d, bool value)
        {
            d.SetValue(AllowOpenContextMenuProperty, value);
        }

        /// <summary>
        /// Handles the changes on the AllowOpenContextMenu property.
        /// </summary>
        /// <param name="d">The source of the event.</param>
        /// <param name="e">The RoutedEventArgs instance containing the event data.</param>
        private static void OnAllowOpenContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = (bool)e.NewValue;

            Button button = d as Button;
            if (button != null)
            {
                if (newValue)
                {
                    // Unloaded is hooked as well so the static handlers are detached when the
                    // button leaves the tree; the subscription returns on reload while the
                    // property stays true.
                    button.Click += OnButtonClick;
                    button.Unloaded += ButtonOnUnloaded;
                }
                else
                {
                    button.Click -= OnButtonClick;
                    button.Unloaded -= ButtonOnUnloaded;
                    button.Loaded -= ButtonOnLoaded;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private static void OnButtonClick(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button?.ContextMenu == null)
            {
                return;
            }

            // The menu is aimed at the button and opened below it explicitly, because a menu
            // opened from code has no placement target from a right click.
            button.ContextMenu.IsEnabled = true;
            button.ContextMenu.PlacementTarget = button;
            button.ContextMenu.Placement = PlacementMode.Bottom;
            button.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Handles the Unloaded event of the Button control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="routedEventArgs">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private static void ButtonOnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // A direct cast is used since only handlers attached to a Button in
            // OnAllowOpenContextMenuChanged reach here.
            Button button = (Button)sender;
            button.Click -= OnButtonClick;
            button.Unloaded -= ButtonOnUnloaded;
            button.Loaded -= ButtonOnLoaded;
            button.Loaded += ButtonOnLoaded;
        }

        private static void ButtonOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            Button button = (Button)sender;
            button.Loaded -= ButtonOnLoaded;
            if (GetAllowOpenContextMenu(button))
            {
                button.Click -= OnButtonClick;
                button.Click += OnButtonClick;
                button.Unloaded -= ButtonOnUnloaded;
                button.Unloaded += ButtonOnUnloaded;
            }
        }
    }
}
