namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Behaviors;
    using ElsaFen.LibVisual.Wpf.Helper;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    using SizeChangedEventArgs = System.Windows.SizeChangedEventArgs;

    /// <summary>
    /// Provides a way to run a <see cref="ICommand"/> if the "SelectionChanged"
    /// event is triggered ont the <see cref="ListView"/> or <see cref="ComboBox"/>
    /// it is available for.
    /// </summary>
    /// <seealso cref="DependencyObject" />
    public static class ListViewBehaviour
    {
        /// <summary>
        /// The visual tree helper.
        /// </summary>
        private static IVisualTreeHelper visualTreeHelper;

        /// <summary>
        /// Registers an auto fill for columns GridView widths attached property that automatically
        /// updates the width of the last column when the Listview or any of its columns
        /// headers changes their sizes, so that the last column width takes
        /// all available space to its left, after ajustments are made.
        /// </summary>
        public static readonly DependencyProperty AutoFillColumnsProperty =
            DependencyProperty.RegisterAttached(
                "AutoFillColumns",
                typeof(bool),
                typeof(ListViewBehaviour),
                new UIPropertyMetadata(false, OnAutoFillColumnsChanged));

        /// <summary>
        /// Registers an AutoFillColumnIndex attached property to specify which
        /// column should be the one automatically updated by the AutoFillColumns attached property.
        /// </summary>
        public static readonly DependencyProperty AutoFillColumnIndexProperty =
            DependencyProperty.RegisterAttached(
                "AutoFillColumnIndex",
                typeof(int?),
                typeof(ListViewBehaviour),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Registers the SelectionChangedCommand property.
        /// </summary>
        public static readonly DependencyProperty SelectionChangedCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(Selector.SelectionChangedEvent,
                "SelectionChangedCommand", typeof(ListViewBehaviour));

        /// <summary>
        /// Gets or sets the visual tree helper.
        /// </summary>
        /// <value>
        /// The visual tree helper.
        /// </value>
        public static IVisualTreeHelper VisualTreeHelper
        {
            // Created lazily on first use so tests can assign a substitute before any resize runs;
            // once set, the same instance serves every ListView.
            get { return visualTreeHelper ?? (visualTreeHelper = new FrameworkVisualTreeHelper()); }
            set { visualTreeHelper = value; }
        }

        /// <summary>
        /// Gets the index of the auto fill column.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <returns>The index of the column to which to apply the
        /// auto fill behaviour.</returns>
        public static int? GetAutoFillColumnIndex(ListView d)
        {
            return (int?)d.GetValue(AutoFillColumnIndexProperty);
        }

        /// <summary>
        /// Gets a value that determines the state of the AutoFillColumns attached property.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <returns>
        /// <c>true</c> if the AutoFillColumns attached property
        /// is to be used; <c>false</c> otherwise.
        /// </returns>
        public static bool GetAutoFillColumns(ListView d)
        {
            return (bool)d.GetValue(AutoFillColumnsProperty);
        }

        /// <summary>
        /// The GetSelectionChangedCommand method.
        /// </summary>
        /// <param name="o">The <see cref="FrameworkElement"/> containing the attached property.</param>
        /// <returns>
        /// Returns the <see cref="ICommand"/> stored in the <see cref="FrameworkElement" />
        /// </returns>
        public static ICommand GetSelectionChangedCommand(FrameworkElement o)
        {
            return o.GetValue(SelectionChangedCommand) as ICommand;
        }

        /// <summary>
        /// Sets the index of the auto fill column.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="value">A value indicating which index the column would have within its column collection.</param>
        public static void SetAutoFillColumnIndex(ListView d, int? value)
        {
            d.SetValue(AutoFillColumnIndexProperty, value);
        }

        /// <summary>
        /// Sets the automatic fill columns.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="value">A value that indicates whether to use the AutoFillColumns attached property or not.</param>
        public static void SetAutoFillColumns(ListView d, bool value)
        {
            d.SetValue(AutoFillColumnsProperty, value);
        }

        /// <summary>
        /// The SetSelectionChangedCommand method.
        /// </summary>
        /// <param name="o">The <see cref="FrameworkElement"/> containing the attached property.</param>
        /// <param name="value">The <see cref="ICommand"/> to set.</param>
        public static void SetSelectionChangedCommand(FrameworkElement o, ICommand value)
        {
            o.SetValue(SelectionChangedCommand, value);
        }

        /// <summary>
        /// Adds the resize subscription.
        /// </summary>
        /// <param name="listView">The list view.</param>
        private static void AddResizeSubscription(ListView listView)
        {
            if (listView == null)
            {
                return;
            }

            listView.Loaded += ListViewLoaded;
            listView.SizeChanged += ListViewSizeChanged;
            listView.Unloaded += ListViewUnloaded;

            GridView gridView = listView.View as GridView;

            // Determines initial width of columns
            if (gridView == null)
            {
                return;
            }

            if (!GetAutoFillColumnIndex(listView).HasValue)
            {
                // With no index given, the last column fills the space. On an empty column
                // collection this stores -1, which UpdateColumnsWidth later skips by its range
                // check.
                SetAutoFillColumnIndex(listView, gridView.Columns.Count - 1);
            }

            // Only headers that are GridViewColumnHeader instances get watched. A plain string or
            // other object as Header raises no size event here, so resizing such a column does not
            // refit the fill column.
            foreach (GridViewColumn column in gridView.Columns)
            {
                GridViewColumnHeader header = column.Header as GridViewColumnHeader;
                if (header != null)
                {
                    header.SizeChanged += ColumnHeaderSizeChanged;
                }
            }
        }

        /// <summary>
        /// Calculates the max columns with.
        /// </summary>
        /// <param name="listView">The list view.</param>
        /// <returns></returns>
        private static double CalculateMaxColumnsWith(ListView listView)
        {
            // The 10 pixel margin keeps headers clear of the vertical scrollbar. For example, a
            // 400 wide ListView gives 390 to share out among the columns.
            double maxColumnsWidth = listView.ActualWidth - 10; // <-- Noticed when columns header overlap scrollbar they become incorrectly aligned

            // Tests whether list contains scrollbar with increased viewport width
            // If a scrollbar is found, it updates the amount of space available to make the columns fit
            // properly, including when column headers size exceeds listview, in which case an horizontal scrollbar appears too.
            ScrollViewer scrollViewer = VisualTreeHelper.GetDescendantByType<ScrollViewer>(listView);

            // ViewportWidth is 0 before layout, so the ListView's own width is the fallback until
            // the ScrollViewer has measured.
            if (scrollViewer != null && scrollViewer.ViewportWidth > 0)
            {
                maxColumnsWidth = scrollViewer.ViewportWidth - 10; // <-- Noticed when columns header overlap scrollbar they become incorrectly aligned
            }

            return maxColumnsWidth;
        }

        /// <summary>
        /// Handles the SizeChanged event of the ColumnHeader control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs" /> instance containing the event data.</param>
        private static void ColumnHeaderSizeChanged(object sender, SizeChangedEventArgs e)
        {
            GridViewColumnHeader columnHeader = sender as GridViewColumnHeader;
            if (columnHeader == null)
            {
                return;
            }

            // A header is not the sender's ListView itself, so the owning ListView is found by
            // walking up the visual tree; a detached header yields null and is ignored.
            ListView listView = VisualTreeHelper.VisualUpwardSearch<ListView>(columnHeader);
            if (listView == null)
            {
                return;
            }

            UpdateColumnsWidth(listView);
        }

        /// <summary>
        /// Handles the Loaded event of the ListView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private static void ListViewLoaded(object sender, RoutedEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            // A reloaded ListView gets back the size subscriptions that unloading dropped.
            RemoveResizeSubscription(listView);
            AddResizeSubscription(listView);
            UpdateColumnsWidth(listView);
        }

        /// <summary>
        /// Handles the SizeChanged event of the ListView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs" /> instance containing the event data.</param>
        private static void ListViewSizeChanged(object sender, SizeChangedEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            UpdateColumnsWidth(listView);
        }

        /// <summary>
        /// Handles the Unloaded event of the ListView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private static void ListViewUnloaded(object sender, RoutedEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            // Unloading drops every subscription except the Loaded handler, which subscribes a
            // reloaded ListView again while the AutoFillColumns value stays true.
            RemoveResizeSubscription(listView);
            listView.Loaded += ListViewLoaded;
        }

        /// <summary>
        /// Get informed when the value of the AutoFillColumns attached property has changed.
        /// </summary>
        /// <param name="d">An instance of the <see cref="DependencyObject" />.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" />
        /// instance containing the event data.</param>
        private static void OnAutoFillColumnsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ListView listView = d as ListView;
            if (listView == null)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                AddResizeSubscription(listView);
            }
            else
            {
                RemoveResizeSubscription(listView);
            }
        }

        /// <summary>
        /// Removes the resize subscription.
        /// </summary>
        /// <param name="listView">The list view.</param>
        private static void RemoveResizeSubscription(ListView listView)
        {
            if (listView == null)
            {
                return;
            }

            listView.Loaded -= ListViewLoaded;
            listView.SizeChanged -= ListViewSizeChanged;
            listView.Unloaded -= ListViewUnloaded;

            GridView gridView = listView.View as GridView;
            if (gridView == null)
            {
                return;
            }

            foreach (GridViewColumn column in gridView.Columns)
            {
                GridViewColumnHeader header = column.Header as GridViewColumnHeader;
                if (header != null)
                {
                    header.SizeChanged -= ColumnHeaderSizeChanged;
                }
            }
        }

        /// <summary>
        /// Updates the width of the columns.
        /// </summary>
        /// <param name="listView">The list view.</param>
        private static void UpdateColumnsWidth(ListView listView)
        {
            if (listView == null)
            {
                return;
            }

            // Removes all events to avoid reentracy issues during size calculations
            RemoveResizeSubscription(listView);

            GridView gridView = listView.View as GridView;

            // Tests whether automatic column width update should operate only on last column or on an user-specified one.
            if (gridView == null)
            {
                // This return happens after the handlers were removed, so a ListView whose View is
                // not a GridView stays unsubscribed.
                return;
            }

            // Re-read on every pass because columns may be added or removed after attaching; only
            // an explicitly stored index overrides the last column.
            int? lastColumnIndex = gridView.Columns.Count - 1;

            if (!GetAutoFillColumnIndex(listView).HasValue)
            {
                SetAutoFillColumnIndex(listView, lastColumnIndex);
            }
            else
            {
                lastColumnIndex = GetAutoFillColumnIndex(listView);
            }

            double maxColumnsWidth = CalculateMaxColumnsWith(listView);

            double initialColumnsWidth = 0;
            // The fill column's own width is left out of the sum so its previous size does not
            // shrink the space it is given. Example: viewport 600, margin 10, other columns 150
            // and 200, fill column gets 240.
            for (int columnIndex = 0; columnIndex < gridView.Columns.Count; columnIndex++)
            {
                if (columnIndex != ((int)lastColumnIndex))
                {
                    initialColumnsWidth += gridView.Columns[columnIndex].ActualWidth;
                }
            }

            // Sets column width to the available area
            maxColumnsWidth -= initialColumnsWidth;

            if (lastColumnIndex != null && lastColumnIndex >= 0 && lastColumnIndex < gridView.Columns.Count)
            {
                // Negative space, when the other columns already exceed the viewport, is clamped
                // to 0 so the fill column collapses instead of receiving an invalid width.
                gridView.Columns[(int)lastColumnIndex].Width = maxColumnsWidth >= 0 ? maxColumnsWidth : 0;
            }

            // It is not enough that it updates the layout, it needs to clip the size of it as well
            listView.Measure(new Size(listView.ActualWidth, listView.ActualHeight));

            // Adds events again
            AddResizeSubscription(listView);
        }
    }
}
