using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Communication
{
    /// <summary>
    /// Data read from a device, kept by key: each item under the key that <see cref="GetKey"/>
    /// gives it, a later item replacing an earlier one of the same key.
    /// </summary>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    /// <typeparam name="TItem">The type of the items.</typeparam>
    public abstract class ReaddataContainerBase<TKey, TItem> : ReaddataBase where TItem : class
    {
        /// <summary>
        /// Gets or sets the items by key.
        /// </summary>
        public Dictionary<TKey, TItem> Datas { get; set; } = new Dictionary<TKey, TItem>();

        /// <summary>
        /// Gets the item of a key, null when there is none.
        /// </summary>
        public TItem this[TKey key] => key != null && Datas.TryGetValue(key, out var item) ? item : null;

        /// <summary>
        /// Gets the key of an item.
        /// </summary>
        public abstract TKey GetKey(TItem item);

        /// <summary>
        /// Puts each item under its key.
        /// </summary>
        public virtual void Separate(IList<TItem> items)
        {
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                Datas[GetKey(item)] = item;
            }
        }

        /// <summary>
        /// Puts an item under its key; an object of another type is not taken.
        /// </summary>
        public override bool Add<T>(T item)
        {
            if (!(item is TItem typed))
            {
                return false;
            }

            Datas[GetKey(typed)] = typed;
            return true;
        }
    }
}
