using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Helpers
{
    public class ResultsList : List<SequenceResult>
    {
        /// <summary>
        /// Most severe entry by State, or null when the list is empty. On equal State the earliest
        /// entry wins, because only a strictly greater State replaces it.
        /// </summary>
        public SequenceResult MaxStateResult
        {
            get
            {
                // The list is scanned on every read, so entries changed through any List member
                // are always reflected.
                SequenceResult maxResult = null;

                foreach (var result in this)
                {
                    if (maxResult == null || result.State > maxResult.State)
                        maxResult = result;
                }

                return maxResult;
            }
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
    }
}
