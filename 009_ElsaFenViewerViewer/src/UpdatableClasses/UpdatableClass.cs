namespace ElsaFen.Viewer.Viewer.UpdatableClasses
{
    /// <summary>
    /// Base of objects that take several changes as one: BeginUpdate and EndUpdate may nest, the
    /// outermost BeginUpdate calls BeginInternalUpdate and the outermost EndUpdate calls
    /// EndInternalUpdate, where derived classes apply the changes.
    /// </summary>
    public abstract class UpdatableClass
    {
        private int updateCount;

        /// <summary>
        /// True between the outermost BeginUpdate and its EndUpdate.
        /// </summary>
        public bool IsUpdating => updateCount > 0;

        public void BeginUpdate()
        {
            if (updateCount++ == 0)
            {
                BeginInternalUpdate();
            }
        }

        /// <summary>
        /// An EndUpdate without a BeginUpdate does nothing.
        /// </summary>
        public void EndUpdate()
        {
            if (updateCount == 0)
            {
                return;
            }

            if (--updateCount == 0)
            {
                EndInternalUpdate();
            }
        }

        protected virtual void BeginInternalUpdate()
        {
        }

        protected virtual void EndInternalUpdate()
        {
        }
    }
}
