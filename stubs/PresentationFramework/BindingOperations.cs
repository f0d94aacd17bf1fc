// Stand-in for WPF's System.Windows.Data.BindingOperations (PresentationFramework), which Mono does
// not have: without WPF there are no bindings to keep in step with a collection.
using System.Collections;

namespace System.Windows.Data
{
    public static class BindingOperations
    {
        /// <summary>Nothing to do: no binding reads the collection.</summary>
        public static void EnableCollectionSynchronization(IEnumerable collection, object lockObject)
        {
        }
    }
}
