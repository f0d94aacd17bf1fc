/*
 * Keeps an ordered list of value items that can be renormalized together and sorted by descending
 * Y, either directly or after an orbit conversion. Crop cuts the list down to a leading subset and
 * returns one cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    public class ValuesList
    {
        /// <summary>
        /// Cached result of Crop. It is created on the first call and then trimmed or extended, so
        /// every Crop call returns this same instance.
        /// </summary>
        private ValuesList croppedList;

        public ValuesList()
        {
            List = new List<ValueItemAdditional>();
        }

        public int Count => List.Count;
        public string Description { get; set; }
        protected List<ValueItemAdditional> List { get; }

        public ValueItemAdditional this[int i] => List[i];

        public void Add(ValueItemAdditional item)
        {
            List.Add(item);
        }

        public void Insert(int index, ValueItemAdditional item)
        {
            List.Insert(index, item);
        }

        public void RefreshCoordinates(Tripel minimumValues, Tripel maximumValues, Structs.Logarithm logarithm)
        {
            foreach (var item in List)
            {
                item.RefreshCoordinates(minimumValues, maximumValues, logarithm);
            }
        }

        /// <summary>
        /// The comparer swaps its parameters so that the list is sorted by Value.Y from largest to
        /// smallest.
        /// </summary>
        public void SortDescending()
        {
            List.Sort(
                    (v2, v1) => v1.Value.Y.CompareTo(v2.Value.Y)
                );
        }

        /// <summary>
        /// Sorts by the second element the converter returns, largest first; the first element is
        /// ignored.
        /// </summary>
        public void SortDescendingAsOrbit(Func<Tripel, Tuple<double, double>> converterFunc)
        {
            List.Sort(
                (v1, v2) =>
                {
                    var (_, y1) = converterFunc(v1.Value);
                    var (_, y2) = converterFunc(v2.Value);

                    return y2.CompareTo(y1);
                });
        }

        public void RemoveRange(int index, int count)
        {
            List.RemoveRange(index, count);
        }

        /// <summary>
        /// Requests above Count are clamped. Example with 10 items: Crop(5) holds items 0 to 4,
        /// Crop(8) appends items 5 to 7, and Crop(3) removes all but items 0 to 2. Items already in
        /// the crop are not re-read from this list.
        /// </summary>
        public ValuesList Crop(int count)
        {
            if (count > Count)
            {
                count = Count;
            }

            if (croppedList == null)
            {
                croppedList = new ValuesList() { Description = Description };

                for (var i = 0; i < count; i++)
                {
                    croppedList.Add(this[i]);
                }
            }

            if (count < croppedList.Count)
            {
                croppedList.RemoveRange(count, croppedList.Count - count);
            }
            else if (count > croppedList.Count)
            {
                for (var i = croppedList.Count; i < count; i++)
                {
                    croppedList.Add(this[i]);
                }
            }

            return croppedList;
        }
    }
}
