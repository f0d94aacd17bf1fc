/*
 * Implements a drop-down selector built from a label, a small arrow button and a popup, and keeps
 * its own list of items alongside the rows shown in that popup. Callers fill the list through
 * SetObjects or the FillCombobox overloads, which rebuild the popup rows through AddListviewItems.
 * The SelectBy methods then pick an item by enum value, position or tag. Clicking the label or the
 * button opens the popup with the selected row scrolled into view. Clicking a row stores that item
 * in SelectedItem, closes the popup and raises SelectionChanged, which fires only on such a click
 * and not when a Select or Fill method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class ViewerCombobox : UserControlGlobalization
    {
        /// <summary>
        /// The popup holds a single ToolStripControlHost that wraps panelItems, so every row lives
        /// in that panel rather than as a separate ToolStrip item.
        /// </summary>
        private readonly ToolStripDropDown toolStripDropDown = new ToolStripDropDown
        {
            CanOverflow = false,
            AutoClose = true,
            DropShadowEnabled = true,
            BackColor = SystemColors.Window,
            MinimumSize = new Size(8, 0)
        };
        /// <summary>
        /// Items in model order; each popup row carries its item in Tag, and that reference is how
        /// rows are matched back to SelectedItem.
        /// </summary>
        private readonly List<ComboBoxItemBase> model = new List<ComboBoxItemBase>();
        /// <summary>
        /// The height cap of 250 with AutoScroll makes long lists scroll inside the popup instead
        /// of growing it.
        /// </summary>
        private readonly UserControl panelItems = new UserControl
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            MaximumSize = new Size(2048, 250)
        };
        private IContainer components;
        private Label labelSelection;
        private Button buttonDropDown;

        public event EventHandler<ComboBoxItemBase> SelectionChanged;
        
        [DllImport("User32.dll")]
        private static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgn, int flags);

        /// <summary>
        /// The size limits fix the control's height to the label height plus 2, one pixel for each
        /// side of the Padding(1) border.
        /// </summary>
        public ViewerCombobox()
        {
            SetStyle(ControlStyles.Selectable, true);
            InitializeComponent();
            ToolStripControlHost item = new ToolStripControlHost(this.panelItems)
            {
                BackColor = SystemColors.Window,
                Font = SystemFonts.DefaultFont
            };
            this.toolStripDropDown.Items.Add(item);
            MinimumSize = new Size(10, labelSelection.Height + 2);
            MaximumSize = new Size(2048, labelSelection.Height + 2);
        }

        public bool CheckBoxes { get; set; }

        public ComboBoxItemBase SelectedItem { get; private set; }

        /// <summary>
        /// SelectedItem is left as it is, so a row is highlighted only if the same item reference
        /// is also in the new list.
        /// </summary>
        public void SetObjects(List<ComboBoxItemBase> value)
        {
            this.model.Clear();
            this.model.AddRange(value);
            AddListviewItems();
        }

        /// <summary>
        /// Values found in omitList get no item at all. If selectedValue is omitted or never
        /// matches, SelectedItem and the label keep their earlier values.
        /// </summary>
        public void FillCombobox<T>(T selectedValue, List<T> omitList) where T : Enum
        {
            model.Clear();
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (!omitList.Contains(value))
                {
                    EnumComboboxItem item = new EnumComboboxItem(value);
                    model.Add(item);
                    if (value.Equals(selectedValue))
                    {
                        SelectedItem = item;
                        labelSelection.Text = item.Text;
                    }
                }
            }
            AddListviewItems();
        }

        public void FillCombobox<T>(T selectedValue) where T : Enum
        {
            model.Clear();
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                EnumComboboxItem item = new EnumComboboxItem(value);
                model.Add(item);
                if (value.Equals(selectedValue))
                {
                    SelectedItem = item;
                    labelSelection.Text = item.Text;
                }
            }
            AddListviewItems();
        }

        /// <summary>
        /// The loop does not stop at the first match, so the last matching item wins.
        /// </summary>
        public void SelectByEnum<T>(T value) where T : Enum
        {
            foreach (ComboBoxItemBase item in model)
            {
                if (item is EnumComboboxItem enumComboboxItem
                    && enumComboboxItem.Item.Equals(value))
                {
                    SelectedItem = item;
                    labelSelection.Text = item.Text;
                }
            }
        }

        /// <summary>
        /// Only an upper bound is checked; an index equal to or above Count is ignored.
        /// </summary>
        public void SelectByIndex(int index)
        {
            if(model.Count > index)
            {
                SelectedItem = model[index];
                labelSelection.Text = model[index].Text;
            }
        }

        /// <summary>
        /// Tag and value are both typed object, so == compares references, not contents.
        /// </summary>
        public void SelectByTag(object value)
        {
            foreach (ComboBoxItemBase item in this.model)
            {
                if (item.Tag == value)
                {
                    SelectedItem = item;
                    labelSelection.Text = item.Text;
                }
            }
        }

        /// <summary>
        /// Matching the panel width to the control keeps the popup at least as wide as the
        /// combobox.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.panelItems.MinimumSize = new Size(Width, 0);
            this.panelItems.Width = Width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draws the one-pixel border through a window device context rather than e.Graphics
            // (user32 stands on Windows only; elsewhere the control's own graphics).
            // The Padding of 1 keeps the children inside it, so the border is not covered.
            using (Graphics g = Environment.OSVersion.Platform == PlatformID.Win32NT ? Graphics.FromHdc(GetDCEx(Handle, IntPtr.Zero, 1027)) : CreateGraphics())
            {
                Rectangle rect = new Rectangle(0, 0, (Width - 1), (Height - 1));
                g.DrawRectangle(SystemPens.ControlDark, rect);
            }
        }

        /// <summary>
        /// Text with exactly one colon is split into a bold group header and an indented row. For
        /// example, "A:x", "A:y", "B:z" gives header A, x, y, header B, z. Any other text, with no
        /// colon or with two or more, becomes one unindented row with the full text. lastheader is
        /// not reset by such rows, so "A:x", "plain", "A:y" shows header A only once.
        /// </summary>
        private void AddListviewItems()
        {
            // The rows of an earlier model are dropped, so the popup lists this model only.
            this.panelItems.Controls.Clear();
            string lastheader = string.Empty;
            foreach (ComboBoxItemBase value in this.model)
            {
                string[] text = value.Text.Split(':');
                if(text.Length == 2)
                {
                    if(text[0] != lastheader)
                    {
                        Label headerLabel = new Label
                        {
                            Font = new Font(this.Font,FontStyle.Bold),
                            AutoSize = false,
                            Text = text[0],
                            TextAlign = ContentAlignment.MiddleLeft,
                            Parent = this.panelItems,
                            Dock = DockStyle.Top
                        };
                        this.panelItems.Controls.Add(headerLabel);
                        // Docked controls lay out in reverse z-order, so moving each new
                        // Top-docked label to index 0 stacks it beneath the ones added before,
                        // keeping model order on screen.
                        this.panelItems.Controls.SetChildIndex(headerLabel, 0);
                        lastheader = text[0];
                    }
                    Label item = new Label
                    {
                        AutoSize = false,
                        Text = text[1],
                        TextAlign = ContentAlignment.MiddleLeft,
                        Parent = this.panelItems,
                        Dock = DockStyle.Top,
                        Padding = new Padding(10, 0, 0, 0),
                        Tag = value,
                        BackColor = this.SelectedItem == value ? Color.LightGray : Color.Transparent
                    };
                    item.MouseEnter += Label_OnMouseEnter;
                    item.MouseLeave += Label_OnMouseLeave;
                    item.Click += Label_OnClick;
                    this.panelItems.Controls.Add(item);
                    this.panelItems.Controls.SetChildIndex(item, 0);
                }
                else
                {
                    Label item = new Label
                    {
                        AutoSize = false,
                        Text = value.Text,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Parent = this.panelItems,
                        Dock = DockStyle.Top,
                        Tag = value,
                        BackColor = this.SelectedItem == value ? Color.LightGray : Color.Transparent
                    };
                    item.MouseEnter += Label_OnMouseEnter;
                    item.MouseLeave += Label_OnMouseLeave;
                    item.Click += Label_OnClick;
                    this.panelItems.Controls.Add(item);
                    this.panelItems.Controls.SetChildIndex(item, 0);
                }
            }
        }

        private void Label_OnMouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                control.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Every control in the panel is cleared to transparent first, headers included, so that
        /// only the clicked row stays highlighted.
        /// </summary>
        private void Label_OnClick(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                ComboBoxItemBase selected = control.Tag as ComboBoxItemBase;
                if (selected != null)
                {
                    foreach (object item in this.panelItems.Controls)
                    {
                        Control rowControl = item as Control;
                        if (rowControl != null)
                        {
                            rowControl.BackColor = Color.Transparent;
                        }
                    }
                    labelSelection.Text = control.Text;
                    SelectedItem = selected;
                    control.BackColor = Color.LightGray;

                    this.toolStripDropDown.Hide();

                    // The event is raised after the label, SelectedItem and the popup have been
                    // updated, so handlers read the new state.
                    SelectionChanged?.Invoke(this, SelectedItem);
                }
            }
        }

        /// <summary>
        /// The row holding SelectedItem keeps its gray highlight when the pointer leaves it.
        /// </summary>
        private void Label_OnMouseLeave(object sender, EventArgs e)
        {
            Label control = sender as Label;
            if (control != null && control.Tag != this.SelectedItem)
            {
                control.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// The label sits at (1,1) inside the border, so X-1 lines the popup up with the control's
        /// left edge. Y plus label height plus 1 puts its top at the control's bottom edge, since
        /// the control is label height + 2 tall.
        /// </summary>
        private void OnButtonDropDownClick(object sender, EventArgs e)
        {
            Point point = this.PointToScreen(labelSelection.Location);
            point.X -= 1;
            point.Y += labelSelection.Height + 1;
            toolStripDropDown.Show(point);

            foreach (object item in this.panelItems.Controls)
            {
                if(item is Control control)
                {
                    if(control.Tag == this.SelectedItem)
                    {
                        this.panelItems.ScrollControlIntoView(control);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label and the button share the same click handler, so a click on either opens the
        /// popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDropDown = new System.Windows.Forms.Button();
            this.labelSelection = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonDropDown
            // 
            this.buttonDropDown.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDropDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDropDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDropDown.FlatAppearance.BorderSize = 0;
            this.buttonDropDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonDropDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDropDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDropDown.Location = new System.Drawing.Point(393, 1);
            this.buttonDropDown.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDropDown.Name = "buttonDropDown";
            this.buttonDropDown.Size = new System.Drawing.Size(16, 39);
            this.buttonDropDown.TabIndex = 1;
            this.buttonDropDown.TabStop = false;
            this.buttonDropDown.Text = "▼";
            this.buttonDropDown.UseVisualStyleBackColor = false;
            this.buttonDropDown.Click += new System.EventHandler(this.OnButtonDropDownClick);
            // 
            // labelSelection
            // 
            this.labelSelection.AutoEllipsis = true;
            this.labelSelection.BackColor = System.Drawing.Color.Transparent;
            this.labelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSelection.Location = new System.Drawing.Point(1, 1);
            this.labelSelection.Name = "labelSelection";
            this.labelSelection.Size = new System.Drawing.Size(408, 39);
            this.labelSelection.TabIndex = 0;
            this.labelSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelection.Click += new System.EventHandler(this.OnButtonDropDownClick);
            // 
            // ViewerCombobox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonDropDown);
            this.Controls.Add(this.labelSelection);
            this.Name = "ViewerCombobox";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(410, 41);
            this.ResumeLayout(false);
        }
    }
}
