/*
 * A control that paints a multi-stop color gradient with tick marks at each stop, either left to
 * right or top to bottom. All changes to colors or mode invalidate, so OnPaint always redraws from
 * the current list. It fills the background, keeps a 5-pixel tick strip at the bottom or right,
 * and fills the rest by color count. No colors gives a plain control color, one color gives a
 * solid fill, and more give one blended segment per adjacent pair. A border and the ticks are
 * drawn last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class GradientOptions : Control
    {
        private GradientMode gradientMode;
        private IContainer components = null;

        /// <summary>
        /// Stops in display order; the first is at the left or top edge and the last at the right
        /// or bottom.
        /// </summary>
        private readonly List<Color> gradientColors = new List<Color>(); 

        public GradientOptions()
        {
            InitializeComponent();
            SetControlStyle();
        }

        public int ColorCount
        {
            get { return gradientColors.Count; }
        }

        public GradientMode GradientMode
        {
            get { return gradientMode; }
            set
            {
                gradientMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Replaces one stop and repaints. The index must be inside the list, otherwise
        /// List&lt;T&gt; throws.
        /// </summary>
        public Color this[int index]
        {
            get { return gradientColors[index]; }
            set
            {
                gradientColors[index] = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Like the indexer and ClearColors, adding colours invalidates.
        /// </summary>
        public void AddColor(Color color)
        {
            gradientColors.Add(color);
            Invalidate();
        }

        public void AddColors(Color[] colors)
        {
            gradientColors.AddRange(colors);
            Invalidate();
        }

        public void ClearColors()
        {
            gradientColors.Clear();
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="Control.Paint"/> event.
        /// </summary>
        /// <param name="e">An <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // background
            e.Graphics.Clear(ColorManager.GetColor(UiColor.WindowBackground));

            // main rectangle
            Rectangle mainRectangle = ClientRectangle;

            // ticks rectangle
            Rectangle tickRectangle = new Rectangle();
            // The 5 pixels taken from the gradient area become the tick strip, along the bottom
            // edge in horizontal mode and the right edge in vertical mode.
            if(GradientMode == GradientMode.Horizontal)
            {
                mainRectangle.Height -= 5;
                tickRectangle.Size = new Size(mainRectangle.Width, 5);
                tickRectangle.Location = new Point(0, Height - 5);
            }
            else
            {
                mainRectangle.Width -= 5;
                tickRectangle.Size = new Size(5, mainRectangle.Height);
                tickRectangle.Location = new Point(Width - 5, 0);
            }
            // gradient
            if (gradientColors.Count == 0)
            {
                DrawRectangle(e.Graphics, mainRectangle, SystemColors.Control);
            }
            else if (gradientColors.Count == 1)
            {
                DrawRectangle(e.Graphics, mainRectangle, gradientColors[0]);
            }
            else
            {
                // Blending is used only when there are two or more stops, since each segment needs
                // a start and an end color.
                DrawGradient(e.Graphics, mainRectangle);
            }
            // The border is drawn after the fill so that no segment covers it.
            DrawSurroundings(e.Graphics, mainRectangle);
            DrawTicks(e.Graphics, tickRectangle);
        }

        /// <summary>
        /// Raises the <see cref="Control.PaintBackground"/> event.
        /// </summary>
        /// <param name="pevent">A <see cref="PaintEventArgs" /> that contains the event data.</param>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // don't paint background
        }

        /// <summary>
        /// Draws some solid color.
        /// </summary>
        /// <param name="graphics"><see cref="Graphics"/> object used to draw.</param>
        /// <param name="rectangle">Area to fill.</param>
        /// <param name="color">Color to use.</param>
        private static void DrawRectangle(Graphics graphics, Rectangle rectangle, Color color)
        {
            using (SolidBrush solidBrush = new SolidBrush(color))
            {
                graphics.FillRectangle(solidBrush, rectangle);
            }
        }

        /// <summary>
        /// Draws surroundings of the gradient.
        /// </summary>
        /// <param name="graphics"><see cref="Graphics"/> object used to draw.</param>
        /// <param name="rectangle">Area to fill.</param>
        private static void DrawSurroundings(Graphics graphics, Rectangle rectangle)
        {
            // Width and height are reduced by one because DrawRectangle outlines one pixel past
            // the given size. This keeps the right and bottom lines inside the area.
            Rectangle rect = new Rectangle(0, 0, rectangle.Width - 1, rectangle.Height - 1);
            graphics.DrawRectangle(new Pen(SystemColors.ControlDark), rect);
        }

        /// <summary>
        /// Draws a gradient.
        /// </summary>
        /// <param name="graphics"><see cref="Graphics"/> object used to draw.</param>
        /// <param name="rectangle">Area to fill.</param>
        private void DrawGradient(Graphics graphics, Rectangle rectangle)
        {
            if (GradientMode == GradientMode.Horizontal)
            {
                for (int i = 0; i < gradientColors.Count - 1; i++)
                {
                    // Segment i starts at floor(W/(n-1)*i) and is ceil(W/(n-1)) wide. With W = 221
                    // and n = 3, segments start at 0 and 110 and are 111 wide, so they overlap by
                    // a pixel rather than leave a gap.
                    Rectangle gradientRectangle = new Rectangle((int) Math.Floor(rectangle.Width / ((double) gradientColors.Count - 1) * i), 0,
                                                                (int) Math.Ceiling(rectangle.Width/
                                                                ((double) gradientColors.Count - 1)), rectangle.Height);
                    Rectangle copy = gradientRectangle;
                    // The brush rectangle is one pixel larger on every side than the area it
                    // fills. A LinearGradientBrush repeats its gradient outside its rectangle by
                    // default, so without this the edge pixels could take the other end color.
                    copy.Inflate(1, 1);
                    using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(copy, gradientColors[i],
                                                                                             gradientColors[i + 1],
                                                                                             LinearGradientMode.Horizontal))
                    {
                        graphics.FillRectangle(linearGradientBrush, gradientRectangle);
                    }
                }
            }
            else
            {
                for (int i = 0; i < gradientColors.Count - 1; i++)
                {
                    // Vertical segments use rounding for both start and height. With height 50 and
                    // 3 stops they start at 0 and 25 and are 25 tall.
                    Rectangle gradientRectangle = new Rectangle(0, (int)Math.Round(rectangle.Height / ((double)gradientColors.Count - 1) * i), rectangle.Width,
                                                                (int)Math.Round(rectangle.Height / ((double)gradientColors.Count - 1)));
                    Rectangle copy = gradientRectangle;
                    copy.Inflate(1, 1);
                    using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(copy, gradientColors[i], gradientColors[i + 1], LinearGradientMode.Vertical))
                    {
                        graphics.FillRectangle(linearGradientBrush, gradientRectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Draws ticks beneath or next to the gradient.
        /// </summary>
        /// <param name="graphics"><see cref="Graphics"/> object used to draw.</param>
        /// <param name="rectangle">Area to fill.</param>
        private void DrawTicks(Graphics graphics, Rectangle rectangle)
        {
            // The tick strip is cleared to the window background first, because the control does
            // not paint its own background.
            DrawRectangle(graphics, rectangle, ColorManager.GetColor(UiColor.WindowBackground));
            using (Pen forePen = new Pen(SystemColors.ControlDark))
            {
                if (GradientMode == GradientMode.Horizontal)
                {
                    for (int i = 0; i < gradientColors.Count; i++)
                    {
                        // Tick i is at i*Width/(n-1), capped at Width-1 so the last one stays
                        // visible. With Width 220 and 3 stops, ticks fall at 0, 110 and 219; a
                        // single stop gives one tick at the left edge.
                        int gradientX = Math.Min(Width - 1, (int)Math.Round(rectangle.Left + i * Width / Math.Max(ColorCount - 1.0, 1)));
                        graphics.DrawLine(forePen, gradientX, rectangle.Top, gradientX, rectangle.Top + rectangle.Height);
                    }
                }
                else
                {
                    for (int i = 0; i < gradientColors.Count; i++)
                    {
                        int gradientY = Math.Min(Height - 1, (int)Math.Round(rectangle.Top + i * Height / Math.Max(ColorCount - 1.0, 1)));
                        graphics.DrawLine(forePen, rectangle.Left, gradientY, rectangle.Left + rectangle.Width, gradientY);
                    }
                }
            }
        }

        /// <summary>
        /// Sets control style for smooth drawing and transparency.
        /// </summary>
        private void SetControlStyle()
        {
            // With AllPaintingInWmPaint and DoubleBuffer, all drawing happens off-screen in
            // OnPaint. OnPaintBackground is left empty because OnPaint clears the surface itself.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
