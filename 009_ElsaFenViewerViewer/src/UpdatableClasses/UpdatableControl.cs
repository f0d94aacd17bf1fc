using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UpdatableClasses
{
    /// <summary>
    /// A user control that takes several changes as one between BeginUpdate and EndUpdate, as an
    /// UpdatableClass does: the outermost EndUpdate calls EndInternalUpdate.
    /// </summary>
    public class UpdatableControl : UserControlGlobalization
    {
        private readonly Updater updater;

        public UpdatableControl()
        {
            updater = new Updater(this);
        }

        public bool IsUpdating => updater.IsUpdating;

        public void BeginUpdate() => updater.BeginUpdate();

        public void EndUpdate() => updater.EndUpdate();

        protected virtual void BeginInternalUpdate()
        {
        }

        protected virtual void EndInternalUpdate()
        {
        }

        /// <summary>
        /// Counts the updates and hands the outermost ones to the control.
        /// </summary>
        private sealed class Updater : UpdatableClass
        {
            private readonly UpdatableControl owner;

            public Updater(UpdatableControl owner)
            {
                this.owner = owner;
            }

            protected override void BeginInternalUpdate() => owner.BeginInternalUpdate();

            protected override void EndInternalUpdate() => owner.EndInternalUpdate();
        }
    }
}
