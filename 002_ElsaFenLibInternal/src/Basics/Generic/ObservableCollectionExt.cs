namespace ElsaFen.LibInternal.Basics.Generic
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Data;

    /// <summary>
    /// Defines the <see cref="ObservableCollectionExt{T}" />
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ObservableCollectionExt<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Gets the SyncRoot
        /// </summary>
        public object SyncRoot { get; } = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="ObservableCollectionExt{T}"/> class.
        /// </summary>
        public ObservableCollectionExt()
        {
            // Registering the lock lets WPF bindings access the collection from other threads
            // under SyncRoot.
            this.SetCollectionSynchronisation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObservableCollectionExt{T}"/> class
        /// that contains elements copied from the specified list.
        /// </summary>
        /// <param name="list"></param>
        public ObservableCollectionExt(List<T> list) : base(list)
        {
            this.SetCollectionSynchronisation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObservableCollectionExt{T}"/> class
        /// that contains elements copied from the specified collection.
        /// </summary>
        /// <param name="collection"></param>
        public ObservableCollectionExt(IEnumerable<T> collection) : base(collection)
        {
            this.SetCollectionSynchronisation();
        }

        /// <summary>
        /// The SetCollectionSyncronisation.
        /// </summary>
        private void SetCollectionSynchronisation()
        {
            // Code that changes the collection off the UI thread must lock SyncRoot so that it
            // stays in step with the binding. Where WPF is not installed (Mono), there are no
            // bindings to keep in step.
            try
            {
                this.EnableBindingSynchronisation();
            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EnableBindingSynchronisation()
        {
            BindingOperations.EnableCollectionSynchronization(this, this.SyncRoot);
        }
    }
}
