using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// A <see cref="List{T}"/> of <see cref="IFilterableListItem"/> elements
    /// </summary>
    public class FilterableList<T> : List<T> where T : IFilterableListItem
    {
        #region Fields

        /// <summary>
        /// Holds every item ever added; the base list holds only the items currently passing the
        /// filter.
        /// </summary>
        private readonly List<T> originalItems = new List<T>();

        #endregion

        #region Logic

        /// <summary>
        /// Add an <see cref="T"/> to the list
        /// </summary>
        /// <param name="item">An <see cref="T"/></param>
        public new void Add(T item)
        {
            originalItems.Add(item);
            base.Add(item);
        }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the <see cref="List{T}"/>.
        /// </summary>
        /// <param name="collection">An <see cref="IEnumerable{T}"/></param>
        public new void AddRange(IEnumerable<T> collection)
        {
            // Materialised once so a lazy sequence is not enumerated twice.
            var list = collection.ToList();
            originalItems.AddRange(list);
            base.AddRange(list);
        }

        /// <summary>
        /// Filter the list
        /// </summary>
        /// <param name="filterFunc">A <see cref="Func{T,TResult}"/> used for filtering</param>
        /// <returns>A <see cref="bool"/>, true if collection contains at least one element, otherwise false</returns>
        public bool Filter(Func<IFilterableListItem, bool> filterFunc)
        {
            // Always filters from the full set, so filters do not stack on earlier results.
            base.Clear();
            foreach (T item in originalItems)
            {
                if (item.Filter(filterFunc))
                {
                    base.Add(item);
                }
            }
            return this.Count > 0;
        }

        /// <summary>
        /// Clear the list
        /// </summary>
        public new void Clear()
        {
            originalItems.Clear();
            base.Clear();
        }

        /// <summary>
        /// Remove an element
        /// </summary>
        /// <param name="item">An <see cref="T"/></param>
        public new void Remove(T item)
        {
            originalItems.Remove(item);
            base.Remove(item);
        }

        /// <summary>
        /// Remove an element at a specific index
        /// </summary>
        /// <param name="index">The index</param>
        public new void RemoveAt(int index)
        {
            // The index refers to the visible list; the same item is then removed from the full set.
            T item = this[index];
            originalItems.Remove(item);
            base.RemoveAt(index);
        }

        /// <summary>
        /// Reset the list to initial state
        /// </summary>
        public void ResetFilter()
        {
            // Clears each item's own filter state too, then shows every item in insertion order.
            base.Clear();
            foreach (T item in this.originalItems)
            {
                item.ResetFilter();
            }
            base.AddRange(this.originalItems);
        }

        #endregion
    }
}
