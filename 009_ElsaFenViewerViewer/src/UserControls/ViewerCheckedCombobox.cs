/*
 * Keeps SelectedObjects in step with the checked combo items, rebuilding it from whole lists and
 * toggling it for single-item changes, then raising its own events.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class ViewerCheckedCombobox : ViewerComboBoxBase
    {
        public event EventHandler<ComboBoxItemBase> CheckedChanged;
        public event EventHandler<List<ComboBoxItemBase>> CheckedChangedList;

        public override void SetObjects(List<ComboBoxItemBase> value)
        {
            base.SetObjects(value);
            // Rebuilds the selection from Objects only after base.SetObjects has run.
            UpdateCheckedObjects(Objects);
        }

        /// <summary>
        /// Clearing first means only checked CheckedComboItem entries of value remain; a repeated
        /// entry is added once per occurrence.
        /// </summary>
        protected void UpdateCheckedObjects(List<ComboBoxItemBase> value)
        {
            SelectedObjects.Clear();

            foreach (var checkedItem in value)
            {
                if (checkedItem is CheckedComboItem ch
                    && ch.Checked)
                {
                    SelectedObjects.Add(checkedItem);
                }
            }
        }

        protected override void OnCheckedChanged(ComboBoxItemBase value)
        {
            base.OnCheckedChanged(value);

            // Toggles membership without reading Checked, so each call must match exactly one real
            // change.
            if (SelectedObjects.Contains(value))
            {
                SelectedObjects.Remove(value);
            }
            else
            {
                SelectedObjects.Add(value);
            }

            CheckedChanged?.Invoke(this, value);
        }

        protected override void OnCheckedChangedList(List<ComboBoxItemBase> value)
        {
            base.OnCheckedChangedList(value);

            // Updating before raising lets handlers read the new SelectedObjects.
            UpdateCheckedObjects(value);

            CheckedChangedList?.Invoke(this, value);
        }

        public List<ComboBoxItemBase> SelectedObjects { get; } = new List<ComboBoxItemBase>();
    }
}
