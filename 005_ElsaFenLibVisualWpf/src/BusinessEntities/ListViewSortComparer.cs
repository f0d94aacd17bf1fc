// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : ListViewSortComparer.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System.ComponentModel;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Sorts the items of a list view by the column named in SortBy, in SortDirection; a derived
    /// class compares two items for each column it knows.
    /// </summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    public abstract class ListViewSortComparer<T> : IListViewSortComparer
    {
        /// <inheritdoc />
        public string SortBy { get; set; }

        /// <inheritdoc />
        public ListSortDirection SortDirection { get; set; }

        /// <summary>
        /// Compares two items by SortBy and SortDirection.
        /// </summary>
        /// <param name="x">The first item.</param>
        /// <param name="y">The second item.</param>
        /// <returns>Less than zero, zero or more than zero as x sorts before, with or after y.</returns>
        public abstract int Compare(T x, T y);

        /// <inheritdoc />
        public int Compare(object x, object y)
        {
            return this.Compare((T)x, (T)y);
        }
    }
}
