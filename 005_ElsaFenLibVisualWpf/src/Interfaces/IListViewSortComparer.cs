namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System.Collections;
    using System.ComponentModel;

    /// <summary>
    /// Provides a <see cref="IComparer"/> to be applied to a ICollectionView
    /// </summary>
    public interface IListViewSortComparer : IComparer
    {
        /// <summary>
        /// Gets or sets the type of sorting to apply by this comparer.
        /// </summary>
        string SortBy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the sort direction to be applied on the ICollectionView this comparer is applied to.
        /// </summary>
        ListSortDirection SortDirection { get; set; }
    }
}
