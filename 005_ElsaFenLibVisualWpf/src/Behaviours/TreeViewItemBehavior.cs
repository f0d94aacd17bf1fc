namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System.Diagnostics.Eventing.Reader;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using ElsaFen.LibVisual.Wpf.Helper;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Provides attached properties for tree view items.
    /// </summary>
    public static class TreeViewItemBehavior
    {
        /// <summary>
        /// The visual tree helper.
        /// </summary>
        private static IVisualTreeHelper visualTreeHelper;

        /// <summary>
        /// The is brought into view when selected property.
        /// </summary>
        public static readonly DependencyProperty IsBroughtIntoViewWhenSelectedProperty =
            DependencyProperty.RegisterAttached(
                "IsBroughtIntoViewWhenSelected",
                typeof(bool),
                typeof(TreeViewItemBehavior),
                new UIPropertyMetadata(false, OnIsBroughtIntoViewWhenSelectedChanged));

        /// <summary>
        /// The level left margin property.
        /// </summary>
        public static readonly DependencyProperty LevelLeftMarginProperty =
            DependencyProperty.RegisterAttached(
                "LevelLeftMargin",
                typeof(int),
                typeof(TreeViewItemBehavior),
                new UIPropertyMetadata(0, LevelLeftMarginPropertyChanged));

        /// <summary>
        /// The item children margin property.
        /// </summary>
        public static readonly DependencyProperty ItemChildrenMarginProperty =
            DependencyProperty.RegisterAttached(
                "ItemChildrenMargin",
                typeof(Thickness),
                typeof(TreeViewItemBehavior),
                new UIPropertyMetadata(new Thickness(0)));

        /// <summary>
        /// The item margin property.
        /// </summary>
        public static readonly DependencyProperty ItemMarginProperty =
            DependencyProperty.RegisterAttached(
                "ItemMargin",
                typeof(Thickness),
                typeof(TreeViewItemBehavior),
                new UIPropertyMetadata(new Thickness(0)));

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
        /// Gets a value that indicates whether to
        /// set selection to true when a view is brought into view.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <returns>
        /// A value indicating whether to select this item when is brought into view.
        /// </returns>
        public static bool GetIsBroughtIntoViewWhenSelected(TreeViewItem treeViewItem)
        {
            return (bool)treeViewItem.GetValue(IsBroughtIntoViewWhenSelectedProperty);
        }

        /// <summary>
        /// Gets the children item container margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <returns>A <see cref="Thickness"/> that indicates the spacing between
        /// nested items within this item container.</returns>
        public static Thickness GetItemChildrenMargin(TreeViewItem treeViewItem)
        {
            return (Thickness)treeViewItem.GetValue(ItemChildrenMarginProperty);
        }

        /// <summary>
        /// Gets the item container margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <returns>A <see cref="Thickness"/> that indicates the spacing around this item container.</returns>
        public static Thickness GetItemMargin(TreeViewItem treeViewItem)
        {
            return (Thickness)treeViewItem.GetValue(ItemMarginProperty);
        }

        /// <summary>
        /// Gets the level left margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <returns>A value indicating the spacing between levels.</returns>
        public static int GetLevelLeftMargin(TreeViewItem treeViewItem)
        {
            return (int)treeViewItem.GetValue(LevelLeftMarginProperty);
        }

        /// <summary>
        /// Sets a value indicating that the item container is automatically
        /// selected when brought into view.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="value">A value that indicates whether the item container should be selected when brought into view.</param>
        public static void SetIsBroughtIntoViewWhenSelected(TreeViewItem treeViewItem, bool value)
        {
            treeViewItem.SetValue(IsBroughtIntoViewWhenSelectedProperty, value);
        }

        /// <summary>
        /// Sets the children item container margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="value">A value indicating the spacing between nested item containers.</param>
        public static void SetItemChildrenMargin(TreeViewItem treeViewItem, Thickness value)
        {
            treeViewItem.SetValue(ItemChildrenMarginProperty, value);
        }

        /// <summary>
        /// Sets the item container margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="value">A value indicating the spacing around the container.</param>
        public static void SetItemMargin(TreeViewItem treeViewItem, Thickness value)
        {
            treeViewItem.SetValue(ItemMarginProperty, value);
        }

        /// <summary>
        /// Sets the level left margin.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="value">A value indicating the spacing between different tree levels.</param>
        public static void SetLevelLeftMargin(TreeViewItem treeViewItem, int value)
        {
            treeViewItem.SetValue(LevelLeftMarginProperty, value);
        }

        /// <summary>
        /// Gets the depth.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>A value indicating the depth level.</returns>
        private static int GetDepth(TreeViewItem control)
        {
            // Starting at 0 makes a top level item depth 0: the search counts only enclosing
            // TreeViewItem ancestors and stops at the TreeView. An item not yet in a tree with a
            // TreeView ancestor still reaches the root and keeps its count.
            int depth = 0;

            DependencyObject parent = VisualTreeHelper.GetParent(control);

            while (parent != null && !(parent is TreeView))
            {
                if (parent is TreeViewItem)
                {
                    depth++;
                }

                parent = VisualTreeHelper.GetParent(parent);
            }

            return depth;
        }

        /// <summary>
        /// Levels the left margin property changed.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void LevelLeftMarginPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            TreeViewItem treeViewItem = (TreeViewItem)d;
            int depth = GetDepth(treeViewItem);
            // A non int value falls back to 0, giving zero margins rather than an exception.
            int base16 = (e.NewValue as int?).GetValueOrDefault();

            // Each level is indented by one more step. With a step of 16 an item at depth 2 gets a
            // left margin of 32 and its children container 48.
            Thickness itemMargin = new Thickness(depth * base16, 0, 0, 0);
            SetItemMargin(treeViewItem, itemMargin);

            Thickness itemChildrenMargin = new Thickness((depth + 1) * base16, 0, 0, 0);
            SetItemChildrenMargin(treeViewItem, itemChildrenMargin);
        }

        /// <summary>
        /// Handles the BroughtIntoView event of the TreeViewItem control.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnIsBroughtIntoViewWhenSelectedChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            TreeViewItem treeViewItem = (TreeViewItem)d;
            if (!((bool)e.NewValue))
            {
                treeViewItem.Selected -= OnTreeViewItemSelected;
                return;
            }

            treeViewItem.Selected += OnTreeViewItemSelected;

            if (!treeViewItem.IsSelected)
            {
                return;
            }

            // An item already selected when the property switches to true is brought into view
            // at once; later selections are handled by the Selected event.
            treeViewItem.BringIntoView();
        }

        /// <summary>
        /// Brings a tree view item into view when it is selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private static void OnTreeViewItemSelected(object sender, RoutedEventArgs e)
        {
            if (!ReferenceEquals(sender, e.OriginalSource))
            {
                return;
            }

            TreeViewItem item = e.OriginalSource as TreeViewItem;
            if (item != null)
            {
                item.BringIntoView();
            }
        }
    }
}
