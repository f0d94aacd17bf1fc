using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Base of the viewer's drop-down lists: a field with a drop-down button that opens the items
    /// in a DropDownForm. Without its own painting it shows a summary of the checked items, as
    /// texts or as their images.
    /// </summary>
    public class ViewerComboBoxBase : UserControlGlobalization
    {
        private readonly ToolStripDropDown popup;
        private readonly DropDownForm dropDownForm;
        private readonly ToolTip toolTip = new ToolTip();
        private string tooltipResource;

        public ViewerComboBoxBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            dropDownForm = new DropDownForm
            {
                CheckedChanged = OnCheckedChanged,
                CheckedChangedList = OnCheckedChangedList,
            };
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            popup.Items.Add(new ToolStripControlHost(dropDownForm) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false });
            Height = 24;
        }

        /// <summary>
        /// The items, as last given to SetObjects.
        /// </summary>
        public List<ComboBoxItemBase> Objects { get; private set; } = new List<ComboBoxItemBase>();

        /// <summary>
        /// Width of the drop-down button at the right end.
        /// </summary>
        protected int ButtonDropDownWidth => Height;

        public bool ShowSelectButtons
        {
            get => dropDownForm.ShowSelectButtons;
            set => dropDownForm.ShowSelectButtons = value;
        }

        /// <summary>
        /// Whether the summary shows the images of the checked items instead of their texts.
        /// </summary>
        public bool SummaryAsImages { get; set; }

        public virtual void SetObjects(List<ComboBoxItemBase> value)
        {
            Objects = value ?? new List<ComboBoxItemBase>();
            dropDownForm.SetModel(Objects);
            Invalidate();
        }

        /// <summary>
        /// Names the string resource shown as tool tip of the field.
        /// </summary>
        public void SetTooltipResource(string resourceName)
        {
            tooltipResource = resourceName;
            SetResources();
        }

        protected override void SetResources()
        {
            base.SetResources();
            if (!string.IsNullOrEmpty(tooltipResource))
            {
                toolTip.SetToolTip(this, StringResourceHelper.GetResourceString(tooltipResource));
            }
        }

        protected void SetSelectedObject(ComboBoxItemBase value)
        {
            dropDownForm.SetSelectedObject(value);
        }

        protected void ClosePopup()
        {
            popup.Close();
        }

        protected virtual void ToggleDropdown()
        {
            if (popup.Visible)
            {
                popup.Close();
                return;
            }

            var host = (ToolStripControlHost)popup.Items[0];
            host.Size = new Size(Math.Max(Width, dropDownForm.Width), dropDownForm.Height);
            dropDownForm.Width = host.Width;
            popup.Show(this, new Point(0, Height));
        }

        protected virtual void OnCheckedChanged(ComboBoxItemBase value)
        {
            Invalidate();
        }

        protected virtual void OnCheckedChangedList(List<ComboBoxItemBase> value)
        {
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Enabled)
            {
                ToggleDropdown();
            }
        }

        /// <summary>
        /// Draws the summary of the checked items and the drop-down arrow.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ColorManager.GetColor(UiColor.WindowBackground));
            var checkedItems = Objects.OfType<CheckedComboItem>().Where(i => i.Checked).ToList();
            var area = new Rectangle(4, 0, Width - ButtonDropDownWidth - 4, Height);
            if (SummaryAsImages)
            {
                int x = area.X;
                foreach (var item in checkedItems.Where(i => i.Image != null))
                {
                    e.Graphics.DrawImage(item.Image, x, (Height - item.Image.Height) / 2, item.Image.Width, item.Image.Height);
                    x += item.Image.Width + 2;
                }
            }
            else
            {
                string text = string.Join(", ", checkedItems.Select(i => StringResourceHelper.GetResourceString(i.Text) ?? i.Text));
                TextRenderer.DrawText(e.Graphics, text, Font, area, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            DrawDropDownArrow(e.Graphics);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected void DrawDropDownArrow(Graphics graphics)
        {
            int x = Width - ButtonDropDownWidth / 2;
            int y = Height / 2;
            graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.LightGray, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 3) });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                popup.Dispose();
                toolTip.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
