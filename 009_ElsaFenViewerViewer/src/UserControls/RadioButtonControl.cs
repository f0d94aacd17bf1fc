/*
 * Shows one RadioButton per string in Items and keeps the selected position in checkedIndex.
 * UpdateRadioButtons discards and recreates every button, measures each text, and places the
 * buttons either in a vertical list or in horizontal rows that wrap at the right margin,
 * optionally with equal column widths. The layout setters rebuild directly, and from Load on,
 * changes to Items, size and margin also rebuild. A selection, whether made by the user or by
 * setting CheckedIndex, reaches StateChanged, which stores the index and raises ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class RadioButtonControl : UserControlGlobalization
    {
        private readonly List<RadioButton> radioButtons;
        private ContentAlignment radioButtonAlign;
        private int hspacing;
        private int vspacing;
        private bool horizontal;
        private int checkedIndex;
        private bool columnStyle;

        public RadioButtonControl()
        {
            InitializeComponent();
            SuspendLayout();
            radioButtonAlign = ContentAlignment.MiddleLeft;
            // The list is created before the property assignments below, which can reach code that
            // iterates it through CheckedIndex and UpdateRadioButtons.
            radioButtons = new List<RadioButton>();

            Items = new ObservableCollection<string>();
            Horizontal = false;
            VSpacing = 0;
            HSpacing = 0;
            CheckedIndex = -1;

        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Content visibility makes the designer serialize the individual strings, since the
        /// property itself has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<string> Items { get; }

        /// <summary>
        /// Used only in horizontal layout, where it gives every button the width of the widest one.
        /// </summary>
        public bool ColumnStyle
        {
            get { return columnStyle; }
            set
            {
                if (columnStyle != value)
                {
                    columnStyle = value;
                    UpdateRadioButtons(this, null);
                }
            }
        }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                if (horizontal != value)
                {
                    horizontal = value;
                    UpdateRadioButtons(this, null);
                }
            }
        }

        /// <summary>
        /// HSpacing is the gap between neighbours in a horizontal row, and VSpacing is the gap
        /// between rows or between vertical items.
        /// </summary>
        public int HSpacing
        {
            get { return hspacing; }
            set
            {
                if (hspacing != value)
                {
                    hspacing = value;
                    UpdateRadioButtons(this, null);
                }
            }
        }

        public int VSpacing
        {
            get { return vspacing; }
            set
            {
                if (vspacing != value)
                {
                    vspacing = value;
                    UpdateRadioButtons(this, null);
                }
            }
        }

        public int CheckedIndex
        {
            get
            {
                return checkedIndex;
            }
            set
            {
                // -1 clears every check; with buttons an index past the end becomes -1; with no
                // buttons the value is kept and checked when the buttons are built.
                if (value == -1)
                {
                    checkedIndex = value;

                    if (radioButtons != null)
                    {
                        foreach (RadioButton radioButton in radioButtons)
                        {
                            if (radioButton.Checked)
                                radioButton.Checked = false;
                        }
                    }
                }
                else if (radioButtons != null && radioButtons.Count > 0)
                {
                    checkedIndex = value < radioButtons.Count ? value : -1;

                    // Setting Checked raises StateChanged, which confirms the index and fires
                    // ValueChanged, and RadioButton auto-check unchecks the sibling buttons. For
                    // example, with three buttons, 1 checks the second button while 5 only stores
                    // -1.
                    if (checkedIndex >= 0 && !radioButtons[checkedIndex].Checked)
                        radioButtons[checkedIndex].Checked = true;
                }
                else
                {
                    checkedIndex = value;
                }
            }
        }

        public ContentAlignment RadioButtonAlign
        {
            get { return radioButtonAlign; }
            set
            {
                radioButtonAlign = value;
                UpdateRadioButtons(this, null);
            }
        }


        /// <summary>
        /// Every call disposes all buttons and builds new ones, so the selection survives a rebuild
        /// only through checkedIndex, which is reapplied at the end.
        /// </summary>
        public void UpdateRadioButtons(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            if (radioButtons != null)
            {
                SuspendLayout();

                foreach (RadioButton radioButton in radioButtons)
                {
                    // Each old button is detached, removed from Controls and disposed before the
                    // list is cleared, so none stays on screen or wired to StateChanged.
                    radioButton.CheckedChanged -= StateChanged;
                    Controls.Remove(radioButton);
                    radioButton.Dispose();
                }

                radioButtons.Clear();

                int offsetX = Margin.Left;
                int offsetY = Margin.Top;
                int maxWidth = 0;

                for (int i = 0; i < Items.Count; i++)
                {
                    radioButtons.Add(new RadioButton());
                    radioButtons[i].Visible = true;
                    radioButtons[i].Name = "button" + i;
                    radioButtons[i].Text = Items[i];
                    radioButtons[i].AutoSize = true;
                    radioButtons[i].CheckedChanged += StateChanged;
                    // The width adds the button's current Height and its horizontal padding to the
                    // measured text width, and the height is the text height plus 4.
                    Size size = TextRenderer.MeasureText(radioButtons[i].Text, radioButtons[i].Font);
                    radioButtons[i].Width = size.Width + radioButtons[i].Height + radioButtons[i].Padding.Left + radioButtons[i].Padding.Right;
                    radioButtons[i].Height = size.Height + 4;
                    radioButtons[i].CheckAlign = radioButtonAlign;
                    radioButtons[i].TextAlign = ContentAlignment.MiddleLeft;

                    maxWidth = maxWidth > radioButtons[i].Width ? maxWidth : radioButtons[i].Width;
                }

                for (int i = 0; i < radioButtons.Count; i++)
                {
                    if (Horizontal)
                    {
                        if (columnStyle)
                        {
                            // Column style steps by the widest width: with Margin.Left 3, maxWidth
                            // 80 and HSpacing 10, the x positions are 3, 93 and 183.
                            offsetX = i == 0 ? offsetX : offsetX + maxWidth + HSpacing;
                            radioButtons[i].Width = maxWidth;
                        }
                        else
                        {
                            offsetX = i == 0 ? offsetX : offsetX + radioButtons[i - 1].Width + HSpacing;
                        }

                        // For example, with Width 200 and Margin.Right 3, a button at x 183 that
                        // is 80 wide would end at 263, past 197. It therefore moves to
                        // Margin.Left, one row lower by its own height plus VSpacing.
                        if (offsetX + radioButtons[i].Width > Width - Margin.Right) //next line when not enough space
                        {
                            offsetX = Margin.Left;
                            offsetY = offsetY + VSpacing + radioButtons[i].Height; //add margin
                        }

                        radioButtons[i].Location = new Point(offsetX, offsetY);
                    }
                    else
                    {
                        // Vertical layout uses equal steps: with Height 21, VSpacing 5 and
                        // Margin.Top 3, the third button (i 2) sits at y 55.
                        radioButtons[i].Location = new Point(Margin.Left, ((radioButtons[i].Height + VSpacing) * i) + Margin.Top);
                    }

                    radioButtons[i].TabIndex = i;
                    radioButtons[i].TabStop = true;
                    Controls.Add(radioButtons[i]);
                }

                // Checking here raises StateChanged, so each rebuild with a valid index fires
                // ValueChanged again.
                if (Items.Count > 0 && CheckedIndex >= 0 && CheckedIndex < Items.Count)
                {
                    radioButtons[CheckedIndex].Checked = true;
                }

                ResumeLayout(false);
                PerformLayout();
            }
        }

        /// <summary>
        /// This overload lets the method attach to plain EventHandler events such as Resize and
        /// MarginChanged, while CollectionChanged binds to the other overload.
        /// </summary>
        public void UpdateRadioButtons(object sender, EventArgs e)
        {
            UpdateRadioButtons(sender, null);
        }

        /// <summary>
        /// Left empty because the button texts come straight from Items and do not change with the
        /// culture.
        /// </summary>
        protected override void OnCultureChanged(System.Globalization.CultureInfo culture)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Builds once for the items present at load, then subscribes so that later item, size
            // and margin changes rebuild automatically.
            UpdateRadioButtons(this, null);
            Items.CollectionChanged += UpdateRadioButtons;
            Resize += UpdateRadioButtons;
            MarginChanged += UpdateRadioButtons;
        }


        protected void StateChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            // Both the unchecked and the newly checked button raise CheckedChanged. Only the
            // checked one that belongs to the current list updates the index, so ValueChanged
            // fires once per selection.
            if (radioButton != null && radioButton.Checked && radioButtons.Contains(radioButton))
            {
                int index = radioButtons.IndexOf(radioButton);
                checkedIndex = index;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only events are detached here, because the buttons are still in Controls and
                // base.Dispose disposes them along with it.
                foreach (RadioButton radioButton in radioButtons)
                {
                    radioButton.CheckedChanged -= StateChanged;
                }

                Items.CollectionChanged -= UpdateRadioButtons;
                Resize -= UpdateRadioButtons;
                MarginChanged -= UpdateRadioButtons;
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "RadioButtonControl";
            Size = new Size(439, 290);
            ResumeLayout(false);
        }
    }
}
