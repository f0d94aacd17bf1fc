/*
 * An editor for multi-color gradients. A GradientOptions strip paints the gradient, and one
 * ColorButton per color sits beside it. The buttons list and the strip's color list are kept in
 * the same order by the add and clear methods. Button i always edits color i: a color change
 * writes back through the strip's indexer. AlignGradient repositions the strip and buttons after
 * every change of colors, mode or size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class GradientControl : UserControlGlobalization
    {
        private const int GradientOffset = 10;
        private const int GradientSize = 20;

        private System.ComponentModel.IContainer components;
        private GradientOptions gradientOptions;

        /// <summary>
        /// Parallel to the strip's color list: the button at index i shows and edits the color at
        /// index i. GetColors reads colors from here, not from the strip.
        /// </summary>
        private readonly List<ColorButton> buttons = new List<ColorButton>();

        public GradientControl()
        {
            InitializeComponent();

            // Lays out the designer-created strip right away, before any colors exist.
            AlignGradient();
        }

        public GradientMode GradientMode
        {
            get { return gradientOptions.GradientMode; }
            // Changing the mode repaints the strip through its own setter and then moves the
            // buttons to match the new orientation.
            set
            {
                gradientOptions.GradientMode = value;
                AlignGradient();
            }
        }

        public int ColorCount
        {
            get { return gradientOptions.ColorCount; }
        }

        public void AddColor(Color color)
        {
            gradientOptions.AddColor(color);
            AddButton(color);
            AlignGradient();
        }

        public void AddColors(Color[] colors)
        {
            gradientOptions.AddColors(colors);
            foreach(Color color in colors)
            {
                AddButton(color);
            }
            AlignGradient();
        }

        public void AddColors(int[] colors) 
        {
            Color[] colArr = Array.ConvertAll(colors, col => Color.FromArgb(col));            
            AddColors(colArr);            
        }

        public void AddColors(List<int> colors) 
        {
            Color[] colArr = Array.ConvertAll(colors.ToArray(), col => Color.FromArgb(col));            
            AddColors(colArr);            
        }

        /// <summary>
        /// The loop runs to the strip's ColorCount but reads the buttons. It depends on both lists
        /// having the same length, as AddColor, AddColors and ClearColors keep them.
        /// </summary>
        public List<int> GetColors()
        {
            List<int> colors = new List<int>();
            for (int i = 0; i < ColorCount; i++)
            {
                colors.Add(buttons[i].Color.ToArgb());
            }
            return colors;
        }

        public void ClearColors()
        {
            gradientOptions.ClearColors();

            // Each button is disposed before it is removed, so it also leaves the control's
            // Controls collection. Buttons are taken from the front until the list is empty.
            while(buttons.Count > 0)
            {
                if(buttons[0] != null) buttons[0].Dispose();
                buttons.Remove(buttons[0]);
            }

            AlignGradient();
        }

        /// <summary>
        /// Raises the <see cref="Control.Resize" /> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs" /> that contains the event data.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            AlignGradient();
        }

        private void AddButton(Color color)
        {
            ColorButton button = new ColorButton
                                     {
                                         Color = color,
                                         Size = new Size(GradientSize, GradientSize)
                                     };
            // Subscribing here is what links a button edit back to the strip's color at the same
            // index.
            button.ColorChanged += OnColorChanged;
            button.Parent = this;

            buttons.Add(button);
        }

        /// <summary>
        /// Does nothing until gradientOptions exists. In horizontal mode it only fixes the strip
        /// height and places the buttons under it; position and width come from the designer
        /// anchor. In vertical mode the strip becomes a 20-pixel-wide column at (10, 10) as tall as
        /// the control minus 20.
        /// </summary>
        private void AlignGradient()
        {
            if (this.gradientOptions != null)
            {
                if (this.gradientOptions.GradientMode == GradientMode.Horizontal)
                {
                    gradientOptions.Height = GradientSize;
                    foreach (ColorButton button in buttons)
                    {
                        button.Top = gradientOptions.Top + gradientOptions.Height;
                        // Buttons are centered on evenly spaced stops across the strip width. For
                        // example, with width 220 and 3 colors the spacing is 110, so the 20-pixel
                        // buttons sit at ScaleX(20) - 10, +100 and +210.
                        button.Left = (int)Math.Round(ScaleX(GradientSize) + buttons.IndexOf(button) * ((double)gradientOptions.Width / Math.Max(ColorCount - 1, 1)) - button.Width / 2.0);
                    }
                }
                else
                {
                    gradientOptions.Top = GradientOffset;
                    gradientOptions.Left = GradientOffset;
                    gradientOptions.Width = GradientSize;
                    // Example: a control 70 pixels tall gives a strip height of 50.
                    gradientOptions.Height = this.Height - GradientSize;
                    foreach (ColorButton button in buttons)
                    {
                        // With height 50 and 3 colors the spacing is 25. The buttons' tops are 10
                        // + i*25 - 10, that is 0, 25 and 50, each centered on its stop.
                        button.Top = (int)Math.Round(GradientOffset + buttons.IndexOf(button) * ((double)gradientOptions.Height / Math.Max(ColorCount - 1, 1)) - button.Width / 2.0);
                        button.Left = gradientOptions.Left + gradientOptions.Width + GradientOffset;
                    }
                }
            }
        }

        private void OnColorChanged(object sender, EventArgs<Color> e)
        {
            ColorButton button = sender as ColorButton;
            if (button != null)
            {
                // IndexOf finds the button's slot, and the strip's indexer stores the color and
                // repaints.
                this.gradientOptions[buttons.IndexOf(button)] = e.Data;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gradientOptions = new ElsaFen.Viewer.Viewer.UserControls.GradientOptions();
            this.SuspendLayout();
            // 
            // gradientOptions
            // 
            this.gradientOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gradientOptions.BackColor = System.Drawing.SystemColors.Control;
            this.gradientOptions.GradientMode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.GradientMode.Horizontal;
            this.gradientOptions.Location = new System.Drawing.Point(GradientSize, 0);
            this.gradientOptions.Margin = new System.Windows.Forms.Padding(0);
            this.gradientOptions.Name = "gradientOptions";
            this.gradientOptions.Size = new System.Drawing.Size(220, GradientSize);
            this.gradientOptions.TabIndex = 0;
            this.gradientOptions.Text = "gradientOptions1";
            // 
            // GradientControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gradientOptions);
            this.Name = "GradientControl";
            this.Size = new System.Drawing.Size(260, 70);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
