using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;


namespace ElsaFen.LibInternal.Basics.MVVM.Common
{
    /// <summary>
    /// Represents a dynamic data collection that notifies listeners of object insertions/deletions and triggers sorting automatically upon inseration. 
    /// </summary>
    public class SortableObservableCollection<T> : ObservableCollectionExt<T>
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SortingObservableCollection class.
        /// </summary>
        public SortableObservableCollection()
            :base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SortingObservableCollection class 
        /// that contains elements copied from the specified collection and has sufficient capacity to accommodate the number of elements copied.
        /// </summary>
        /// <param name="list">The collection whose elements are copied to the new list.</param>
        public SortableObservableCollection(List<T> list)
            :base(list)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SortingObservableCollection class 
        /// that contains elements copied from the specified collection and has sufficient capacity to accommodate the number of elements copied.
        /// </summary>
        /// <param name="collection">The collection whose elements are copied to the new list.</param>
        public SortableObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }
        #endregion
        #region Public

        /// <summary>
        /// This is the ordering chain built by InitOrdering and extended by AddOrdering. While it
        /// is null, Sort leaves the items as they are.
        /// </summary>
        private Func<IList<T>, IOrderedEnumerable<T>> orderFunc;

        /// <summary>
        /// This appends a secondary key to the current chain. If no chain exists yet, the key
        /// becomes the primary ordering.
        /// </summary>
        public void AddOrdering<TKey>(Func<T, TKey> orderFunction,
            SortDirection direction = SortDirection.Ascending,
            IComparer<TKey> comparer = null)
        {
            if (orderFunc == null)
            {
                InitOrdering(orderFunction, direction, comparer);
            }
            else
            {
                // The current chain is captured in a local so the new lambda wraps the previous
                // chain. Reading the field inside the lambda would make it call itself without
                // end.
                var temp = orderFunc;
                if (direction == SortDirection.Descending)
                {
                    orderFunc =
                        q =>
                            comparer == null
                                ? temp(q).ThenByDescending(orderFunction)
                                : temp(q).ThenByDescending(orderFunction, comparer);
                }
                else
                {
                    orderFunc =
                        q =>
                            comparer == null
                                ? temp(q).ThenBy(orderFunction)
                                : temp(q).ThenBy(orderFunction, comparer);
                }
            }
        }

        /// <summary>
        /// This replaces the whole chain, so any keys added earlier with AddOrdering are discarded.
        /// </summary>
        public void InitOrdering<TKey>(Func<T, TKey> orderFunction,
           SortDirection direction = SortDirection.Ascending,
           IComparer<TKey> comparer = null)
        {
            if (direction == SortDirection.Descending)
            {
                orderFunc =
                    q =>
                        comparer == null
                            ? ((IList<T>)q).OrderByDescending(orderFunction)
                            : ((IList<T>)q).OrderByDescending(orderFunction, comparer);
            }
            else
            {
                orderFunc =
                    q =>
                        comparer == null
                            ? ((IList<T>)q).OrderBy(orderFunction)
                            : ((IList<T>)q).OrderBy(orderFunction, comparer);
            }
        }

        public void Sort()
        {
            // The lock is held for the whole reorder, so other code locking SyncRoot never sees a
            // half-moved list.
            lock (SyncRoot)
            {
                if (orderFunc != null)
                {
                    ApplySort(orderFunc(Items));
                }
            }
        }

        public void Sort<TKey>(Func<T, TKey> keySelector, SortDirection direction)
        {
            InitOrdering(keySelector, direction);
            Sort();
        }

        public void Sort<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer)
        {
            InitOrdering(keySelector, SortDirection.Ascending, comparer);
            Sort();
        }

        /// <summary>
        /// Both keys use the same direction. thenComparer applies only to the second key.
        /// </summary>
        public void Sort<TKey, TKey2>(Func<T, TKey> keySelector, SortDirection direction, Func<T, TKey2> thenSelector = null, IComparer<TKey2> thenComparer = null)
        {
            InitOrdering(keySelector, direction);
            if (thenSelector != null)
            {
                AddOrdering(thenSelector, direction, thenComparer);
            }

            Sort();
        }
        #endregion

        #region Private 

        /// <summary>
        /// Only Add triggers a re-sort, and it comes after the Add notification has been raised.
        /// The Move calls made by sorting raise Move, not Add, so sorting does not trigger itself
        /// again.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                base.OnCollectionChanged(e);
                Sort();
            }
            else
            {
                base.OnCollectionChanged(e);
            }
        }

        /// <summary>
        /// This walks the sorted sequence in order and moves each item to its target index. After
        /// step i, positions 0..i already match. Example: [c,a,b] sorts to [a,b,c]; a moves 1→0
        /// giving [a,c,b], then b moves 2→1 giving [a,b,c], and c is already in place. Each IndexOf
        /// is a linear scan, so a sort costs O(n²).
        /// </summary>
        private void ApplySort(IEnumerable<T> sortedItems)
        {
            // The query is materialized first because it reads Items lazily while Move below
            // changes Items. The list also supplies the target indices.
            var sortedItemsList = sortedItems.ToList();

            foreach (var item in sortedItemsList)
            {
                var oldIndex = IndexOf(item);
                var newIndex = sortedItemsList.IndexOf(item);

                if (oldIndex != newIndex)
                {
                    Move(oldIndex, newIndex);
                }
            }
        }
        #endregion
    }
}
