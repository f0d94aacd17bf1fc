namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Behaviors;
    using ElsaFen.LibVisual.Wpf.Helper;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Provides a way to run a <see cref="ICommand"/> if the "SelectionChanged"
    /// event is triggered ont the <see cref="TreeView"/>
    /// it is available for.
    /// </summary>
    /// <seealso cref="DependencyObject" />
    public static class TreeViewBehaviour
    {
        /// <summary>
        /// Registers the SelectedItemChangedCommand attached property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemChangedCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(TreeView.SelectedItemChangedEvent,
                "SelectedItemChangedCommand", typeof(TreeViewBehaviour));

        /// <summary>
        /// When true, a right click on a tree item moves focus to that item before any context menu
        /// opens, which also selects it.
        /// </summary>
        public static readonly DependencyProperty SelectItemOnRightClickProperty =
            DependencyProperty.RegisterAttached(
                "SelectItemOnRightClick",
                typeof(bool),
                typeof(TreeViewBehaviour),
                new UIPropertyMetadata(false, OnSelectItemOnRightClickChanged));

        /// <summary>
        /// The visual tree helper.
        /// </summary>
        private static IVisualTreeHelper visualTreeHelper;

        /// <summary>
        /// Gets or sets the visual tree helper.
        /// </summary>
        /// <value>
        /// The visual tree helper.
        /// </value>
        public static IVisualTreeHelper VisualTreeHelper
        {
            get { return visualTreeHelper ?? (visualTreeHelper = new FrameworkVisualTreeHelper()); }
            set { visualTreeHelper = value; }
        }

        /// <summary>
        /// The GetCommand method.
        /// </summary>
        /// <param name="o">The <see cref="DependencyObject" />
        /// containing the attached property.</param>
        /// <returns>Returns the <see cref="ICommand" /> stored in the <see cref="DependencyObject" />.</returns>
        public static ICommand GetSelectedItemChangedCommand(DependencyObject o)
        {
            return o.GetValue(SelectedItemChangedCommand) as ICommand;
        }

        public static bool GetSelectItemOnRightClick(DependencyObject d)
        {
            return (bool)d.GetValue(SelectItemOnRightClickProperty);
        }

        /// <summary>
        /// The SetCommand method.
        /// </summary>
        /// <param name="o">The <see cref="DependencyObject" /> containing the attached property.</param>
        /// <param name="value">The <see cref="ICommand" /> to set.</param>
        public static void SetSelectedItemChangedCommand(DependencyObject o, ICommand value)
        {
            o.SetValue(SelectedItemChangedCommand, value);
        }

        public static void SetSelectItemOnRightClick(DependencyObject d, bool value)
        {
            d.SetValue(SelectItemOnRightClickProperty, value);
        }

        /// <summary>
        /// The click's original source is usually an inner element of the item template, so the
        /// containing TreeViewItem is found by searching upwards. Clicks on empty tree space find
        /// none and pass through.
        /// </summary>
        private static void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem treeViewItem =
                VisualTreeHelper.VisualUpwardSearch<TreeViewItem>(e.OriginalSource as DependencyObject);

            if (treeViewItem != null)
            {
                treeViewItem.Focus();
                // Marking the event handled stops the tree's own right button processing, so only
                // the focus change above takes effect.
                e.Handled = true;
            }
        }

        private static void OnSelectItemOnRightClickChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = (bool)e.NewValue;

            TreeView treeView = d as TreeView;

            if (treeView == null)
            {
                return;
            }

            if (newValue)
            {
                treeView.PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown;
                treeView.Unloaded += TreeViewOnUnloaded;
            }
            else
            {
                treeView.PreviewMouseRightButtonDown -= OnPreviewMouseRightButtonDown;
                treeView.Unloaded -= TreeViewOnUnloaded;
                treeView.Loaded -= TreeViewOnLoaded;
            }
        }

        private static void TreeViewOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            TreeView treeView = (TreeView)sender;
            treeView.Loaded -= TreeViewOnLoaded;

            if (GetSelectItemOnRightClick(treeView))
            {
                treeView.PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown;
                treeView.Unloaded += TreeViewOnUnloaded;
            }
        }

        private static void TreeViewOnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // A direct cast is used since this handler is attached only to TreeView instances.
            TreeView treeView = (TreeView)sender;
            treeView.PreviewMouseRightButtonDown -= OnPreviewMouseRightButtonDown;
            treeView.Unloaded -= TreeViewOnUnloaded;
            treeView.Loaded -= TreeViewOnLoaded;
            treeView.Loaded += TreeViewOnLoaded;
        }
    }
}
