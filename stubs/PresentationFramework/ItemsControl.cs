// Stand-in for WPF's System.Windows.Controls.ItemsControl, Grid and SelectionChangedEventArgs
// (PresentationFramework), which Mono does not have: the communication option page keeps its
// search range rows as a list of ItemsControl, each holding a Grid, and the username and password
// option page's selection commands take SelectionChangedEventArgs, so both pages load under Mono;
// no control is shown there.
using System.Collections.Generic;

namespace System.Windows.Controls
{
    /// <summary>A WPF control that shows a list of items; here only the items.</summary>
    public class ItemsControl
    {
        /// <summary>Gets the items the control shows.</summary>
        public ItemCollection Items { get; } = new ItemCollection();
    }

    /// <summary>The items of an <see cref="ItemsControl"/>.</summary>
    public class ItemCollection
    {
        private readonly List<object> items = new List<object>();

        /// <summary>Adds an item and returns its index.</summary>
        public int Add(object newItem)
        {
            items.Add(newItem);
            return items.Count - 1;
        }
    }

    /// <summary>A WPF panel that lays out its children in rows and columns; here only the type.</summary>
    public class Grid
    {
    }

    /// <summary>The arguments of a changed selection's routed event; here only the type.</summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }
}
