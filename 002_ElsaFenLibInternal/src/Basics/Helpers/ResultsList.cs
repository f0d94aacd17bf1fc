using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    public class ResultsList : List<SequenceResult>
    {
        private SequenceResult maxResult;
        /// <summary>
        /// Most severe entry by State, or null when the list is empty. On equal State the earliest
        /// entry wins, because only a strictly greater State replaces it.
        /// </summary>
        public SequenceResult MaxStateResult
        {
            get
            {
                // The list is rescanned on every read, so entries changed through inherited
                // members are always reflected.
                this.maxResult = null;

                foreach (var result in this)
                {
                    SetMaxStateResult(result);
                }

                return this.maxResult;
            }
        }

        /// <summary>
        /// Hides List.Add; calls made through a List&lt;SequenceResult&gt; reference skip the cache
        /// update, which MaxStateResult makes up for by rescanning the list.
        /// </summary>
        public new void Add(SequenceResult item)
        {
            base.Add(item);
            SetMaxStateResult(item);
        }

        public new void AddRange(IEnumerable<SequenceResult> items)
        {
            if (items == null)
                return;

            foreach (var item in items)
            {
                Add(item);
            }
        }

        public new void Remove(SequenceResult item)
        {
            // Recomputes before removing so the scan can skip the outgoing item by reference.
            ResetMaxStateResultByDeleteItem(item);
            base.Remove(item);
        }

        private void ResetMaxStateResultByDeleteItem(SequenceResult result)
        {
            this.maxResult = null;
            foreach (var itemToCheck in this)
            {
                if (ReferenceEquals(result, itemToCheck))
                    continue;

                SetMaxStateResult(itemToCheck);
            }
        }

        private void SetMaxStateResult(SequenceResult result)
        {
            if (this.maxResult == null)
            {
                this.maxResult = result;
                return;
            }

            if (result.State > this.maxResult.State)
                this.maxResult = result;
        }
    }
}
