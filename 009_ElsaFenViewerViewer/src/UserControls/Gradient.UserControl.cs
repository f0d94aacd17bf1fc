/*
 * A vertical colour scale that paints four linear gradients between five levels (High, UpperMid,
 * Mid, LowerMid, Low). The levels are mapped from the LowerLimit..UpperLimit range to pixel rows,
 * with higher values nearer the top, and are drawn over a checkerboard. Every appearance property
 * reads and writes one GradientTextureProps and repaints. A left-button drag grabs whichever level
 * line lies within one pixel of the press. Each mouse move converts the row back to a value,
 * clamps it to the limits, and pushes the other levels so that High >= UpperMid >= Mid >= LowerMid
 * >= Low, then raises LevelDrag.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Structs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class Gradient : Control
    {
        #region Public Events

        /// <summary>
        /// Raised on every drag step that changes a level, before the repaint.
        /// </summary>
        public event Delegates.NotifyDelegate LevelDrag;

        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// The level grabbed by the current left-button press, or Nothing.
        /// </summary>
        private GradientDragMode dragMode;
        /// <summary>
        /// The last mouse row seen; moves within the same row are ignored.
        /// </summary>
        private int lastY;

        /// <summary>
        /// Backing store for all colour, level, limit and cut properties.
        /// </summary>
        private GradientTextureProps texture;

        private IContainer components;

        #endregion Private Fields

        #region Public Constructors

        public Gradient()
        {
            // Styles are set before anything can paint.
            SetControlStyle();
            InitializeComponent();

            texture     = new GradientTextureProps();
        }

        #endregion Public Constructors

        #region Public Properties

        public bool CutHigh
        {
            get => texture.CutHigh;

            set
            {
                texture.CutHigh = value;
                Invalidate();
            }
        }

        public GradientTextureProps GradientTextureProps
        {
            get => texture;

            set
            {
                texture = value;
                Invalidate();
            }
        }

        public bool CutLow
        {
            get => texture.CutLow;

            set
            {
                texture.CutLow = value;
                Invalidate();
            }
        }

        public Color HighColor
        {
            get => texture.HighColor;

            set
            {
                texture.HighColor = value;
                Invalidate();
            }
        }

        public Color UpperMidColor
        {
            get => texture.UpperMidColor;

            set
            {
                texture.UpperMidColor = value;
                Invalidate();
            }
        }

        public Color LowerMidColor
        {
            get => texture.LowerMidColor;

            set
            {
                texture.LowerMidColor = value;
                Invalidate();
            }
        }

        public double HighLevel
        {
            get => texture.HighLevel;

            set
            {
                texture.HighLevel = value;
                Invalidate();
            }
        }

        public Color LowColor
        {
            get => texture.LowColor;

            set
            {
                texture.LowColor = value;
                Invalidate();
            }
        }

        public double LowerLimit
        {
            get => texture.LowerLimit;

            set
            {
                texture.LowerLimit = value;
                Invalidate();
            }
        }

        public double LowLevel
        {
            get => texture.LowLevel;

            set
            {
                texture.LowLevel = value;
                Invalidate();
            }
        }

        public Color MidColor
        {
            get => texture.MidColor;

            set
            {
                texture.MidColor = value;
                Invalidate();
            }
        }

        public double MidLevel
        {
            get => texture.MidLevel;

            set
            {
                texture.MidLevel = value;
                Invalidate();
            }
        }

        public double UpperMidLevel
        {
            get => texture.UpperMidLevel;

            set
            {
                texture.UpperMidLevel = value;
                Invalidate();
            }
        }

        public double LowerMidLevel
        {
            get => texture.LowerMidLevel;

            set
            {
                texture.LowerMidLevel = value;
                Invalidate();
            }
        }

        public double UpperLimit
        {
            get => texture.UpperLimit;

            set
            {
                texture.UpperLimit = value;

                // Pulls the levels down in cascade to respect the new top. For example, with
                // UpperLimit 50 and High 80, UpperMid 60, Mid 40, the result is High 50, UpperMid
                // 50, Mid 40.
                texture.HighLevel = Math.Min(texture.UpperLimit, texture.HighLevel);
                texture.UpperMidLevel = Math.Min(texture.UpperMidLevel, texture.HighLevel);
                texture.MidLevel = Math.Min(texture.UpperMidLevel, texture.MidLevel);
                texture.LowerMidLevel = Math.Min(texture.LowerMidLevel, texture.MidLevel);
                texture.LowLevel = Math.Min(texture.LowerMidLevel, texture.LowLevel);

                Invalidate();
            }
        }

        #endregion Public Properties

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Repaints so the focus rectangle disappears.
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Selectable is set in SetControlStyle, so this is false only when the control is
            // disabled or hidden.
            if (!CanSelect)
                return;

            // Takes focus so OnPaint draws the focus rectangle.
            Select();
            Invalidate();

            lastY = e.Y;

            if (e.Button == MouseButtons.Left)
            {
                // Levels are tested from High downward, so where lines overlap the higher level is
                // grabbed. With all levels collapsed at one row, a drag moves High and pushes the
                // rest only when moving down.
                if (IsInRange(e.Y, CalculatePosition(HighLevel)))
                    dragMode = GradientDragMode.High;
                else
                if (IsInRange(e.Y, CalculatePosition(UpperMidLevel)))
                    dragMode = GradientDragMode.UpperMid;
                else
                if (IsInRange(e.Y, CalculatePosition(MidLevel)))
                    dragMode = GradientDragMode.Mid;
                else
                if (IsInRange(e.Y, CalculatePosition(LowerMidLevel)))
                    dragMode = GradientDragMode.LowerMid;
                else
                if (IsInRange(e.Y, CalculatePosition(LowLevel)))
                    dragMode = GradientDragMode.Low;
                else
                    dragMode = GradientDragMode.Nothing;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The cursor is refreshed on every move, even without a drag.
            SetMousePointer(e.Y);

            if (e.Button == MouseButtons.Left)
                if (e.Y != lastY)
                {
                    switch (dragMode)
                    {
                        case GradientDragMode.High:
                            DragHighLevel(e.Y);
                            break;

                        case GradientDragMode.UpperMid:
                            DragUpperMidLevel(e.Y);
                            break;

                        case GradientDragMode.Mid:
                            DragMidLevel(e.Y);
                            break;

                        case GradientDragMode.LowerMid:
                            DragLowerMidLevel(e.Y);
                            break;

                        case GradientDragMode.Low:
                            DragLowLevel(e.Y);
                            break;
                    }
                    lastY = e.Y;
                }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ends the drag; later moves no longer change levels.
            dragMode = GradientDragMode.Nothing;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Layering order: checkerboard, gradients, optional solid bands, border, dashed level
            // lines, focus rectangle. Each layer paints over the previous ones.
            DrawCheckerBoard(e.Graphics);

            DrawGradient(e.Graphics, CalculatePosition(HighLevel), CalculatePosition(UpperMidLevel), HighColor, UpperMidColor);
            DrawGradient(e.Graphics, CalculatePosition(UpperMidLevel), CalculatePosition(MidLevel), UpperMidColor, MidColor);
            DrawGradient(e.Graphics, CalculatePosition(MidLevel), CalculatePosition(LowerMidLevel), MidColor, LowerMidColor);
            DrawGradient(e.Graphics, CalculatePosition(LowerMidLevel), CalculatePosition(LowLevel), LowerMidColor, LowColor);

            // When cut, the area above High (or below Low) is left unfilled, so the checkerboard
            // shows through.
            if (!CutHigh)
                DrawRectangle(e.Graphics, 0, CalculatePosition(HighLevel), HighColor);
            if (!CutLow)
                DrawRectangle(e.Graphics, CalculatePosition(LowLevel), Height, LowColor);

            DrawSurroundings(e.Graphics);

            DrawLine(e.Graphics, CalculatePosition(HighLevel), HighColor);
            DrawLine(e.Graphics, CalculatePosition(UpperMidLevel), HighColor);
            DrawLine(e.Graphics, CalculatePosition(MidLevel), MidColor);
            DrawLine(e.Graphics, CalculatePosition(LowerMidLevel), MidColor);
            DrawLine(e.Graphics, CalculatePosition(LowLevel), LowColor);

            if (Focused)
            {
                var bounds = ClientRectangle;
                bounds.Inflate(-1, -1);
                ControlPaint.DrawFocusRectangle(e.Graphics, bounds);
            }
        }

        /// <summary>
        /// Left empty because OnPaint clears and repaints the whole surface; skipping the
        /// background erase avoids flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        #endregion Protected Methods

        #region Private Methods

        private static bool IsInRange(int value, int anchor)
        {
            // True within one pixel, e.g. anchor 40 matches rows 39 to 41.
            return Math.Abs(value - anchor) <= 1;
        }

        private int CalculatePosition(double value)
        {
            // Maps a value linearly onto rows 1..ClientSize.Height-2, inverted so larger values
            // sit higher. For example, with height 102 and limits 0..100 the scale is 1 px per
            // unit: 25 gives row 75, 100 gives 0 which is clamped to 1, and 0 gives row 100.
            return Math.Max(
                1,
                Math.Min(
                    ClientSize.Height - 2 - (int)Math.Round(
                        (value - LowerLimit) * ((ClientSize.Height - 2) / (UpperLimit - LowerLimit)), 0),
                    ClientSize.Height - 2));
        }

        private void DragHighLevel(int y)
        {
            // Clamps to the limits, then pulls every lower level down to at most the new High.
            HighLevel       = Math.Min(UpperLimit, Math.Max(GetPositionFromMouse(y), LowerLimit));
            UpperMidLevel   = Math.Min(HighLevel, UpperMidLevel);
            MidLevel        = Math.Min(UpperMidLevel, MidLevel);
            LowerMidLevel   = Math.Min(MidLevel, LowerMidLevel);
            LowLevel        = Math.Min(LowerMidLevel, LowLevel);
            NotifyAndInvalidate();
        }

        private void DragUpperMidLevel(int y)
        {
            // Raises High if needed and pulls the three levels below down, keeping the order.
            UpperMidLevel   = Math.Min(UpperLimit, Math.Max(GetPositionFromMouse(y), LowerLimit));
            HighLevel       = Math.Max(UpperMidLevel, HighLevel);
            MidLevel        = Math.Min(UpperMidLevel, MidLevel);
            LowerMidLevel   = Math.Min(MidLevel, LowerMidLevel);
            LowLevel        = Math.Min(LowerMidLevel, LowLevel);
            NotifyAndInvalidate();
        }

        private void DragLowerMidLevel(int y)
        {
            // Raises the three upper levels if needed and pulls Low down.
            LowerMidLevel   = Math.Min(UpperLimit, Math.Max(GetPositionFromMouse(y), LowerLimit));
            HighLevel       = Math.Max(LowerMidLevel, HighLevel);
            UpperMidLevel   = Math.Max(LowerMidLevel, UpperMidLevel);
            MidLevel        = Math.Max(LowerMidLevel, MidLevel);
            LowLevel        = Math.Min(LowerMidLevel, LowLevel);
            NotifyAndInvalidate();
        }

        private void NotifyAndInvalidate()
        {
            // Subscribers see the updated levels before the control repaints.
            LevelDrag?.Invoke(this, new EventArgs());
            Invalidate();
        }

        private void DragLowLevel(int y)
        {
            // Raises every other level to at least the new Low.
            LowLevel        = Math.Min(UpperLimit, Math.Max(GetPositionFromMouse(y), LowerLimit));
            HighLevel       = Math.Max(HighLevel, LowLevel);
            UpperMidLevel   = Math.Max(LowLevel, UpperMidLevel);
            MidLevel        = Math.Max(LowLevel, MidLevel);
            LowerMidLevel   = Math.Max(LowLevel, LowerMidLevel);
            NotifyAndInvalidate();
        }

        private void DragMidLevel(int y)
        {
            // Pushes the upper levels up and the lower levels down around the new Mid.
            MidLevel        = Math.Min(UpperLimit, Math.Max(GetPositionFromMouse(y), LowerLimit));
            HighLevel       = Math.Max(HighLevel, MidLevel);
            UpperMidLevel   = Math.Max(UpperMidLevel, MidLevel);
            LowerMidLevel   = Math.Min(LowerMidLevel, MidLevel);
            LowLevel        = Math.Min(LowLevel, MidLevel);
            NotifyAndInvalidate();
        }

        // draws checkered area
        private void DrawCheckerBoard(Graphics graphics)
        {
            using (var brush = new SolidBrush(Color.LightGray))
            {
                graphics.Clear(Color.White);

                // Draws 10-pixel cells in alternating squares; the +1 covers a partial cell at the
                // right and bottom edges.
                for (var x = 0; x < Width / 10 + 1; x++)
                for (var y = 0; y < Height / 10 + 1; y++)
                    if ((x + y) % 2 == 0)
                        graphics.FillRectangle(brush, x * 10, y * 10, 10, 10);
            }
        }

        // draws a gradient color ranging in between two values
        private void DrawGradient(
            Graphics graphics,
            int start,
            int end,
            Color startColor,
            Color endColor)
        {
            // Start is the upper row, so startColor is at the top. The height includes both end
            // rows.
            var rect = new Rectangle(0, start, Width, end - start + 1);
            var widerRect = rect;
            // The brush spans one pixel beyond the filled rectangle on every side, so the filled
            // rows lie inside its colour range.
            widerRect.Inflate(1, 1);

            using (var brush = new LinearGradientBrush(widerRect, startColor, endColor, LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, rect);
            }
        }

        private void DrawLine(Graphics graphics, int position, Color color)
        {
            // Uses the RGB inverse of the colour, e.g. red (255,0,0) gives cyan (0,255,255),
            // dashed so the line stays visible over its own colour.
            using (var pen = new Pen(Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B))
                {
                    DashStyle = DashStyle.Dash
                })
                graphics.DrawLine(pen, 1, position, Width - 2, position);
        }

        private void DrawRectangle(Graphics graphics, int start, int end, Color color)
        {
            // Starts at x = 1, inside the left border line.
            var rectangle = new Rectangle(1, start, Width, end - start);

            using (var brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, rectangle);
            }
        }

        // draws gradient control's bounds
        private void DrawSurroundings(Graphics graphics)
        {
            // Width - 1 and Height - 1 keep the right and bottom edges of the outline inside the
            // client area.
            var rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
            graphics.DrawRectangle(new Pen(SystemColors.ControlDark), rectangle);
        }

        private double GetPositionFromMouse(int y)
        {
            // Clamps the row to 1..Height-1, then inverts the mapping. With height 102 and limits
            // 0..100, row 1 gives 100, row 76 gives 25, and row 101 gives 0.
            y = Math.Min(Height - 1, Math.Max(1, y));
            return LowerLimit + (Height - (y - 1) - 2) / ((Height - 2) / (UpperLimit - LowerLimit));
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        private void SetControlStyle()
        {
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer give flicker-free custom drawing.
            // Selectable lets the control take focus.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.Selectable |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
        }

        private void SetMousePointer(int y)
        {
            // Shows the split cursor over any level line, and throughout a drag even when the
            // pointer leaves the line.
            if (IsInRange(y, CalculatePosition(HighLevel)) ||
                IsInRange(y, CalculatePosition(UpperMidLevel)) ||
                IsInRange(y, CalculatePosition(MidLevel)) ||
                IsInRange(y, CalculatePosition(LowerMidLevel)) ||
                IsInRange(y, CalculatePosition(LowLevel)) ||
                dragMode != GradientDragMode.Nothing)
            {
                Cursor = System.Windows.Forms.Cursors.HSplit;
            }
            else
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion Private Methods
    }
}
