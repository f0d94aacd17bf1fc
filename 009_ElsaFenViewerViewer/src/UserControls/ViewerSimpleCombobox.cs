/*
 * Single-selection combo box drawn as one line of text beside a drop-down button. SelectedObject
 * and SelectedIndex are kept in step through private fields, and each change is pushed to the base
 * with SetSelectedObject. SelectionChanged is raised when SelectedObject is set or a popup item is
 * checked, but not when SelectedIndex is set. Painting shows the selected item's text, trimmed
 * with an ellipsis, inside a one-pixel border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class ViewerSimpleCombobox : ViewerComboBoxBase
    {
        public ViewerSimpleCombobox()
        {
            ShowSelectButtons = false;
        }

        public event EventHandler<ComboBoxItemBase> SelectionChanged;

        public ComboBoxItemBase SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                // Any value is stored, even one absent from Objects; the index then follows
                // whatever Objects.IndexOf returns.
                selectedIndex = Objects.IndexOf(value);

                SetSelectedObject(value);
                Invalidate();

                SelectionChanged?.Invoke(this, selectedObject);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                // An out-of-range index such as -1 clears the object to null but is itself kept as
                // given, and no SelectionChanged is raised.
                selectedObject = value >= 0 && value < Objects.Count ? Objects[value] : null;

                SetSelectedObject(selectedObject);
                Invalidate();
            }
        }

        protected override void OnCheckedChanged(ComboBoxItemBase value)
        {
            // Closes the popup before storing the pick; Refresh repaints at once instead of
            // waiting as Invalidate does.
            ClosePopup();

            selectedObject = value;
            selectedIndex = Objects.IndexOf(value);

            SetSelectedObject(selectedObject);
            Refresh();

            SelectionChanged?.Invoke(this, value);
        }


        protected override void ToggleDropdown()
        {
            // Pushes the current selection to the base before toggling so the popup reflects it.
            SetSelectedObject(selectedObject);

            base.ToggleDropdown();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ColorManager.GetColor(UiColor.WindowBackground));
            using (var bg = new StringFormat(StringFormatFlags.NoWrap))
            {
                // Text starts 5 px in and stops at the drop-down button: a width of 150 with a 20
                // px button leaves 125.
                var rect = ClientRectangle;
                rect.X = 5;
                rect.Width = ClientRectangle.Width - 5 - ButtonDropDownWidth;
                bg.Alignment = StringAlignment.Near;
                bg.LineAlignment = StringAlignment.Center;
                bg.Trimming = StringTrimming.EllipsisCharacter;
                e.Graphics.DrawString(SelectedObject?.Text, Font, Enabled ? ColorManager.GetBrush(UiColor.Text) : Brushes.LightGray, rect, bg);
            }

            // Width - 1 and Height - 1 keep the right and bottom border lines inside the control.
            var clientRect = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, clientRect);
        }

        private ComboBoxItemBase selectedObject;
        private int selectedIndex;
    }
}
