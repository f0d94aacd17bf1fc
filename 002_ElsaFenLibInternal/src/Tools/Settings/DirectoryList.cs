/*
 * Keeps a most-recent-first list of path strings that WPF can observe. Add puts an entry at the
 * front, moves an exact match there instead, drops an entry that differs only in case, and trims
 * from the end to a maximum count while sparing one named entry. Insert does the de-duplication
 * and makes room first, and Add trims again afterwards; both go through RemoveEqualIgnoreCase and
 * RemoveItems.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ElsaFen.LibInternal.Tools.Settings
{
    public class DirectoryList : ObservableCollection<string>, IEquatable<DirectoryList>
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public DirectoryList()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="collection">List of <see cref="string" />objects.</param>
        public DirectoryList(System.Collections.Generic.IEnumerable<string> collection, bool regardMaxItems = true)
            : base(collection)
        {
            // Only the first DefaultMaxItem entries of the source are kept, and duplicates in the
            // source are not removed.
            if (regardMaxItems)
            {
                RemoveItems(DefaultMaxItem);
            }
        }
        public void Add(string item, int maxItems, string notRemovableItem = "")
        {
            if (string.IsNullOrEmpty(item))
            {
                return;
            }

            // IndexOf is an ordinal, case-sensitive match. An entry that differs only in case is
            // therefore not found here, and Insert replaces it instead.
            var pos = IndexOf(item);

            if (pos == 0)
            {
                return;
            }

            // Verschieben an die Spitze?
            if (pos > 0)
            {
                Move(pos, 0);
                return;
            }

            // Example with maxItems 3 and the list a, b, c: Insert trims the list to a, b and
            // inserts d, giving d, a, b, and RemoveItems(3) then has nothing to do.
            Insert(0, item, maxItems, notRemovableItem);
            RemoveItems(maxItems, notRemovableItem);
        }

        public void AddDefaultMaxItem(string item)
        {
            Add(item, DefaultMaxItem, "");
        }

        public void AddRange(System.Collections.Generic.ICollection<string> range, int maxItems, string notRemovableItem = "")
        {
            // Items are taken from last to first and each goes to the front, so new entries keep
            // the order of range. Adding x, y to an empty list gives y, then x, y.
            foreach (var item in range.Reverse())
            {
                Add(item, maxItems, notRemovableItem);
            }
        }

        public DirectoryList Clone()
        {
            return new DirectoryList(this, false);
        }

        public DirectoryList Clone(DirectoryList destin)
        {
            if (destin == null)
            {
                throw new ArgumentNullException("destin");
            }

            destin.Clear();
            // Using this list's Count as the limit keeps every entry, but Add still merges entries
            // that differ only in case. Cloning A, a gives just A.
            destin.AddRange(this, Count);
            return destin;
        }

        #endregion Constructors

        #region Types

        public const int DefaultMaxItem = 10;

        #endregion Types

        #region Public Members

        public bool Equals(DirectoryList other)
        {
            if (other == null || other.Count != Count)
            {
                return false;
            }

            for (var i = 0; i < Count; i++)
            {
                if (!Items[i].Equals(other.Items[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gibt den ersten Eintrag zurück. Falls nicht vorhanden wird string.Empty zurückgegeben.
        /// </summary>
        /// <returns>ersten Eintrag zurück. Falls nicht vorhanden wird string.Empty zurückgegeben.</returns>
        public string FirstItem()
        {
            if (Count == 0)
            {
                return string.Empty;
            }
            else
            {
                return this[0];
            }
        }

        /// <summary>
        /// Hides the inherited Insert. Only calls made through a DirectoryList reference get
        /// de-duplication and the DefaultMaxItem limit.
        /// </summary>
        public void Insert(int index, string item)
        {
            Insert(index, item, DefaultMaxItem, string.Empty);
        }

        public void Insert(int index, string item, int maxItems, string notRemovableItem)
        {
            RemoveEqualIgnoreCase(item);

            try
            {
                // Trims to one below maxItems to leave room for the new entry. RemoveItems throws
                // when the only entry left is the not-removable one, for example with maxItems 1.
                RemoveItems(maxItems - 1, notRemovableItem);
            }
            catch (ApplicationException e)
            {
                throw new ApplicationException("Cant't insert item, no space", e);
            }

            base.Insert(index, item);
        }

        #endregion Public Members

        #region Non Public Members

        private void RemoveEqualIgnoreCase(string item)
        {
            if (string.IsNullOrEmpty(item))
            {
                return;
            }

            // Searches from the end and removes only the first match it finds. ToLower uses the
            // current culture.
            for (int i = Count - 1; i >= 0; i--)
            {
                var lowerItem = item.ToLower();
                var lowerCurrent = this[i].ToLower();
                if (lowerItem.Equals(lowerCurrent))
                {
                    RemoveAt(i);
                    return;
                }
            }
        }

        private void RemoveItems(int maxItems, string notRemovableItem = "")
        {
            if (maxItems < 0)
            {
                return;
            }

            while (Count > maxItems)
            {
                var curItem = this[Count - 1];

                // When the last entry is the one to keep, the entry before it is removed instead,
                // so the kept entry stays last. With limit 2, the list a, b, K becomes a, K.
                if (curItem.Equals(notRemovableItem, StringComparison.OrdinalIgnoreCase) && Count - 2 >= 0)
                {
                    RemoveAt(Count - 2);
                }
                else if (curItem.Equals(notRemovableItem, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ApplicationException("Can't remove item marked as notRemovable");
                }
                else
                {
                    RemoveAt(Count - 1);
                }
            }
        }

        #endregion Non Public Members
    }
}
