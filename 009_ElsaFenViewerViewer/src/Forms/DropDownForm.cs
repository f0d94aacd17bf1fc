/*
 * Drop-down control listing combo items as checkbox rows or plain label rows, with a bottom panel
 * offering select all, select none and invert. SetModel rebuilds one row per item and stores the
 * item in the row's Tag; the click and bulk handlers read that Tag back, update the item, then
 * raise CheckedChanged per item and, for checkbox changes, CheckedChangedList with the whole
 * model. Width comes from the widest row text, height from the row count up to a cap, and the
 * control paints its own background and one-pixel border from rect, which is recomputed on every
 * resize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Drop-down list of combo items with select all, select none and invert selection buttons.
    /// </summary>
    public class DropDownForm : UserControlGlobalization
    {
        /// <summary>
        /// Border rectangle, one pixel smaller than the control in each direction so
        /// DrawRectangle's right and bottom edges stay inside the control.
        /// </summary>
        private Rectangle rect;
        /// <summary>
        /// The list last passed to SetModel; this same list instance is handed to
        /// CheckedChangedList.
        /// </summary>
        private List <ComboBoxItemBase> model;
        private System.Windows.Forms.Panel panelItems;
        private DropdownPanel dropdownPanel;

        public DropDownForm()
        {
            // With UserPaint, AllPaintingInWmPaint and the empty OnPaintBackground, all drawing
            // happens in OnPaint; ResizeRedraw repaints the whole control on resize so the border
            // follows the new size.
            ResizeRedraw = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();
            // Uses the size set by InitializeComponent; OnResize keeps rect current afterwards.
            this.CalculateRect();
            // Set before any SetModel call, because ComputeHeight adds the button panel height
            // only while it is visible.
            this.ShowSelectButtons = true;
        }

        public bool ShowSelectButtons
        {
            get
            {
                return this.dropdownPanel.Visible;
            }

            set 
            {
                this.dropdownPanel.Visible = value;
            }
        }

        /// <summary>
        /// Raised for each clicked row and for each checkbox item touched by the select all, none
        /// or invert buttons.
        /// </summary>
        public Action<ComboBoxItemBase> CheckedChanged { get; set; }
        /// <summary>
        /// Raised with the whole model after checkbox changes only, never for label clicks.
        /// </summary>
        public Action<List<ComboBoxItemBase>> CheckedChangedList { get; set; }

        /// <summary>
        /// Disposes the old rows, then builds one row per item using a scaled row height of 25.
        /// </summary>
        public void SetModel(List<ComboBoxItemBase> value)
        {
            this.ClearComboItems();
            this.model = value;
            int it = ScaleY(25);
            int maxTextWidth = 0;
            foreach(ComboBoxItemBase item in value)
            {
                // Items that CreateItemControl cannot map return null and get no row, though
                // ComputeHeight still counts them.
                Control panel = this.CreateItemControl(item, it);
                if(panel != null)
                {
                    panel.Click += new EventHandler(OnComboItemClick);
                    panel.MouseEnter += new EventHandler(OnComboItemEnter);
                    panel.MouseLeave += new EventHandler(OnComboItemLeave);
                    this.panelItems.Controls.Add(panel);
                    // Docked controls are laid out in reverse z-order, so moving each new row to
                    // index 0 keeps the model order from top to bottom.
                    this.panelItems.Controls.SetChildIndex(panel, 0);
                    maxTextWidth = Math.Max(maxTextWidth, TextRenderer.MeasureText(panel.Text, panel.Font).Width);
                }   
            }
            this.ComputeHeight(value.Count);

            // Adds two row heights of room for image and padding; for example, a widest text of
            // 120 and ScaleY(25) returning 25 give a width of 170.
            this.Width = maxTextWidth + (it * 2);
        }

        /// <summary>
        /// Highlights only label rows whose Tag is the same instance as value (reference
        /// comparison); checkbox rows keep their colour.
        /// </summary>
        public void SetSelectedObject(ComboBoxItemBase value)
        {
            foreach(object next in this.panelItems.Controls)
            {
                if(next is Label label)
                {
                    label.BackColor = ColorManager.GetColor(label.Tag == value ? UiColor.SectionAccent : UiColor.WindowBackground);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.CalculateRect();
        }

        /// <summary>
        /// Left empty; OnPaint clears the background itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Fills with the window background colour, then draws the border from rect.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ColorManager.GetColor(UiColor.WindowBackground));
            e.Graphics.DrawRectangle(SystemPens.ControlDark, this.rect);
        }

        /// <summary>
        /// The first matching type test decides the row kind; items of any other type yield null.
        /// Checkbox and ViewerComboBoxItem texts are looked up as resource keys, falling back to
        /// the raw text, while enum item texts are used as given.
        /// </summary>
        private Control CreateItemControl(ComboBoxItemBase item, int height)
        {
            Control result = null;
            if(item is CheckedComboItem checkedItem)
            {
                // AutoCheck lets the box toggle itself on click, and OnComboItemClick then copies
                // the resulting Checked into the item.
                result = new ViewerCheckBox()
                {
                    AutoSize = false,
                    AutoCheck = true,
                    Text = (StringResourceHelper.GetResourceString(checkedItem.Text) ?? checkedItem.Text),
                    Height = height,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Parent = this.panelItems,
                    Dock = DockStyle.Top,
                    Tag = item,
                    Image = checkedItem.Image,
                    ImageAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    Padding = new Padding(5, 0, 5, 0),
                    Checked = checkedItem.Checked,
                    UseVisualStyleBackColor = false,
                    TabStop = false
                };
            }
            else if(item is ViewerComboBoxItem viewerItem)
            {
                result = new Label()
                {
                    AutoSize = false,
                    Text = (StringResourceHelper.GetResourceString(viewerItem.Text) ?? viewerItem.Text),
                    Height = height,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Parent = this.panelItems,
                    Dock = DockStyle.Top,
                    Tag = item,
                    Image = viewerItem.Image,
                    ImageAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Padding = new Padding(5, 0, 5, 0),
                    TabStop = false
                };
            }
            else if(item is EnumComboboxItem enumItem)
            {
                result = new Label()
                {
                    AutoSize = false,
                    Text = enumItem.Text,
                    Height = height,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Parent = this.panelItems,
                    Dock = DockStyle.Top,
                    Tag = item,
                    Image = enumItem.Image,
                    ImageAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Padding = new Padding(5, 0, 5, 0),
                    TabStop = false
                };
            }
            return result;
        }

        /// <summary>
        /// Caps the list at 300 scaled pixels and scrolls beyond that via AutoScroll. With ScaleY
        /// as identity, a 40-pixel button panel and padding 1: 5 items give 125+40+2 = 167, and 20
        /// items give 300+40+2 = 342.
        /// </summary>
        private void ComputeHeight(int modelCount)
        {
            this.Height = Math.Min(this.ScaleY(300), (modelCount * this.ScaleY(25))) + panelItems.Padding.Bottom + (this.dropdownPanel.Visible ? this.dropdownPanel.Height : 0) + this.Padding.Top + this.Padding.Bottom;
        }

        /// <summary>
        /// Hover highlight is reset to plain white on leave.
        /// </summary>
        private void OnComboItemLeave(object sender, EventArgs e)
        {
            if(sender is Control control)
            {
                control.BackColor = Color.White;
            }
        }

        private void OnComboItemEnter(object sender, EventArgs e)
        {
            if(sender is Control control)
            {
                control.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Checkbox rows store their new state in the item and raise both callbacks; label rows
        /// only report the clicked item through CheckedChanged, with no state change.
        /// </summary>
        private void OnComboItemClick(object sender, EventArgs e)
        {
            if(sender is CheckBox checkBox)
            {
                if(checkBox.Tag is CheckedComboItem checkedItem)
                {
                    checkedItem.Checked = checkBox.Checked;
                    this.CheckedChanged?.Invoke(checkedItem);
                    this.CheckedChangedList?.Invoke(this.model);
                    return;
                }
            }
            if(sender is Label label)
            {
                if(label.Tag is ComboBoxItemBase viewerComboBoxItem)
                {
                    this.CheckedChanged?.Invoke(viewerComboBoxItem);
                    return;
                }
            }
        }

        /// <summary>
        /// Raises CheckedChanged for every checkbox item, even one already checked, then
        /// CheckedChangedList once.
        /// </summary>
        private void DropdownPanel_SelectAll(object sender, EventArgs e)
        {
            foreach (Control control in panelItems.Controls)
            {
                if (control.Tag is CheckedComboItem i)
                {
                    i.Checked = true;
                    if(control is CheckBox checkBox)
                    {
                        checkBox.Checked = i.Checked;
                    }
                    this.CheckedChanged?.Invoke(i);
                }
            }
            
            this.CheckedChangedList?.Invoke(this.model);
        }

        /// <summary>
        /// Mirrors DropdownPanel_SelectAll with false, including one CheckedChanged per checkbox
        /// item.
        /// </summary>
        private void DropdownPanel_SelectNone(object sender, EventArgs e)
        {
            foreach(Control control in panelItems.Controls)
            {
                if(control.Tag is CheckedComboItem i)
                {
                    i.Checked = false;
                    if(control is CheckBox checkBox)
                    {
                        checkBox.Checked = i.Checked;
                    }
                    this.CheckedChanged?.Invoke(i);
                }
            }
            
            this.CheckedChangedList?.Invoke(this.model);
        }

        /// <summary>
        /// Flips each checkbox item, so checked becomes unchecked and vice versa, keeps the box in
        /// step, and raises the same callbacks as the other bulk actions.
        /// </summary>
        private void DropdownPanel_InvertSelection(object sender, EventArgs e)
        {
            foreach(Control control in panelItems.Controls)
            {
                if(control.Tag is CheckedComboItem i)
                {
                    i.Checked = !i.Checked;
                    if(control is CheckBox checkBox)
                    {
                        checkBox.Checked = i.Checked;
                    }
                    this.CheckedChanged?.Invoke(i);
                }
            }

            this.CheckedChangedList?.Invoke(this.model);
        }

        /// <summary>
        /// DrawRectangle covers width plus one pixel, so subtracting one keeps a 223-pixel-wide
        /// control's border on pixels 0 to 222.
        /// </summary>
        private void CalculateRect()
        {
            this.rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        }

        private void ClearComboItems()
        {
            // Iterates backwards because RemoveAt shifts the later indices.
            for(int j = this.panelItems.Controls.Count - 1; j >= 0; j--)
            {
                Control next = this.panelItems.Controls[j];
                this.panelItems.Controls.RemoveAt(j);
                // A new delegate with the same target and method compares equal, so these lines
                // detach the handlers attached in SetModel before disposal.
                next.Click -= new EventHandler(this.OnComboItemClick);
                next.MouseEnter -= new EventHandler(this.OnComboItemEnter);
                next.MouseLeave -= new EventHandler(this.OnComboItemLeave);
                next.Dispose();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelItems = new System.Windows.Forms.Panel();
            this.dropdownPanel = new ElsaFen.Viewer.Viewer.UserControls.DropdownPanel();
            this.SuspendLayout();
            // 
            // panelItems
            // 
            this.panelItems.AutoScroll = true;
            this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelItems.Location = new System.Drawing.Point(1, 1);
            this.panelItems.Margin = new System.Windows.Forms.Padding(0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(221, 318);
            this.panelItems.TabIndex = 1;
            // 
            // dropdownPanel
            // 
            this.dropdownPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dropdownPanel.Location = new System.Drawing.Point(1, 319);
            this.dropdownPanel.Margin = new System.Windows.Forms.Padding(0);
            this.dropdownPanel.Name = "dropdownPanel";
            this.dropdownPanel.Size = new System.Drawing.Size(221, 40);
            this.dropdownPanel.TabIndex = 0;
            this.dropdownPanel.TabStop = false;
            this.dropdownPanel.SelectAll += new System.EventHandler(this.DropdownPanel_SelectAll);
            this.dropdownPanel.SelectNone += new System.EventHandler(this.DropdownPanel_SelectNone);
            this.dropdownPanel.InvertSelection += new System.EventHandler(this.DropdownPanel_InvertSelection);
            // 
            // DropDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelItems);
            this.Controls.Add(this.dropdownPanel);
            this.Name = "DropDownForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(223, 360);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
