/*
 * Provides a WinForms container that paints a header strip with an optional image, title text and
 * collapse arrow, and hosts child controls in an InnerPanel docked to the area below that header.
 * The header is a gradient fill in Heavy mode and a plain window-colour fill otherwise. Because
 * the panel uses Dock Fill, its bounds follow the overridden DisplayRectangle, which insets it by
 * the header, PanelPadding, Margin and a one-pixel border. Clicking the arrow, or setting
 * Retracted, first calls HandleSize to save or restore the size for the state being left. It then
 * flips the flag, hides or shows the panel, rebuilds the brush and arrow rectangle, and reports
 * the change through RetractChange. A companion designer exposes the inner panel for design-time
 * drops and hides Padding.
 */
#region using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using Drawing2D = System.Drawing.Drawing2D;


#endregion

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Attaching the designer lets controls be dropped into InnerPanel at design time instead of
    /// onto the container itself.
    /// </summary>
    [Designer(typeof(ControlContainerDesigner))]
    public class ControlContainer : ContainerControl
    {
        #region Constructor

        public ControlContainer()
        {
            // Sizes are declared against a 96 DPI baseline and scaled from there, on both the
            // container and its inner panel.
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            this.innerPanel = new InnerPanel
                {
                    Dock = DockStyle.Fill,
                    BackColor = Color.Transparent,
                    AutoScaleDimensions = new SizeF(96F, 96F),
                    AutoScaleMode = AutoScaleMode.Dpi
                };
            // The panel is added first so that it exists before any property setter or layout
            // runs.
            Controls.Add(this.innerPanel);
            InitializeComponent();
            // Going through the setter rather than the field also builds the gradient brush and
            // the retract-button rectangle for a 25-pixel header.
            HeaderHeight = 25;
            // Setting Size raises OnResize, which recomputes the retract rectangle against the new
            // width.
            Size = new Size(25, 25);
            this.Margin = new Padding(0);

            // Double buffering, full painting in WM_PAINT and user painting let OnPaint draw the
            // whole surface without flicker. ResizeRedraw repaints the control on every size
            // change, which keeps the right-aligned arrow in place.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            //create the gradient brush
            CreateGradientBrush();

            //create the solid brush
            this.solidBrush = new SolidBrush(this.BackColor);

            //create the pens
            this.hilightPen = new Pen(HiColor);
            // The pens are cached for DrawHorizontalRetracted and released in Dispose.
            this.shadowPen = new Pen(LoColor);
        }

        #endregion

        #region Privates

        //Need to cache these GDI objects
        private readonly SolidBrush solidBrush;
        /// <summary>
        /// Light colour for the top and left edges of the retracted bar.
        /// </summary>
        private readonly Pen hilightPen;
        /// <summary>
        /// Dark colour for the bottom and right edges of the retracted bar.
        /// </summary>
        private readonly Pen shadowPen;

        //Gradient colors used in the Heavy Header and the retracted bars
        private static readonly Color HiColorGradient = Color.FromArgb(255, 255, 255, 255);
        /// <summary>
        /// Both gradient end colours and both pen colours are opaque white, so the gradient fills
        /// and bevel lines currently render as plain white.
        /// </summary>
        private static readonly Color LoColorGradient = Color.FromArgb(255, 255, 255, 255);

        //Colors used for the Light Control Header, and the retracted bars
        private static readonly Color HiColor = Color.FromArgb(255, 255, 255, 255);
        private static readonly Color LoColor = Color.FromArgb(255, 255, 255, 255);
        /// <summary>
        /// Created in the constructor and never replaced; the designer and the visibility toggles
        /// all work on this one instance.
        /// </summary>
        private readonly InnerPanel innerPanel;
        /// <summary>
        /// Height or width saved by HandleSize when folding, and restored on unfolding. It stays 0
        /// until the first fold.
        /// </summary>
        private int oldSize;
        /// <summary>
        /// Parent's height or width saved when folding with RetractParent set.
        /// </summary>
        private int oldParentSize;

        #endregion

        #region Inner Panel

        /// <summary>
        /// Content serialization makes the designer write out the panel's children and properties,
        /// since the property itself is read-only.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public InnerPanel InnerPanel
        {
            // Hands out the single panel created in the constructor.
            get { return this.innerPanel; }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Extra pixels added to the collapsed height or width in HandleSize, on top of the header
        /// and margins.
        /// </summary>
        public int ParentPadding { get; set; }

        #endregion

        #region Property HeaderHeight

        //Height of the Header
        private int headerHeight;

        #endregion

        #region Header Image

        //Image to render on left of the control title
        private Image headerImage;

        #endregion

        #region Property DisplayMode

        //Display mode of the control contained
        private ContainerMode displayMode;

        #endregion

        #region Property BackColor

        /// <summary>
        /// True while folded. It is read by painting, the brush and rectangle builders, and
        /// HandleSize to choose between saving and restoring sizes.
        /// </summary>
        private bool retracted;
        /// <summary>
        /// True between a mouse press inside the arrow square and the next release. It keeps the
        /// hand cursor while dragging out of the square.
        /// </summary>
        private bool retractButtonHit;

        //Location of retract button
        private Rectangle retractRect;

        //Gradient brush used to paint the Heavy Header Control and the Retracted bars
        private Drawing2D.LinearGradientBrush gradientBrush;

        /// <summary>
        /// Heavy paints the gradient header; any other mode paints the header with
        /// SystemBrushes.Window.
        /// </summary>
        public ContainerMode DisplayMode
        {
            get { return this.displayMode; }
            set
            {
                this.displayMode = value;
                CreateGradientBrush();
                SetRetractRect();
                base.Invalidate();
            }
        }

        /// <summary>
        /// In case the control is not a 2D map, the RetractParent can be used to retract the parent
        /// </summary>
        public Control RetractParent { get; set; }


        /// <summary>
        /// In case the is RetractChanged event at the viewer
        /// </summary>
        public Action<int, bool> RetractChange { get; set; }

        /// <summary>
        /// The cached solid brush is kept in step with the colour so it never paints with a stale
        /// value.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                this.solidBrush.Color = value;
                base.Invalidate();
            }
        }

        #endregion

        #region Property Margin

        /// <summary>
        /// Hides the base Margin only to repaint when it changes, since every header, text and
        /// arrow position is offset by the margin.
        /// </summary>
        public new Padding Margin
        {
            get { return base.Margin; }
            set
            {
                base.Margin = value;
                Invalidate();
            }
        }

        #endregion

        #region Property Retract

        //What kind of collapse button this control should have
        private RetractMode retract;

        /// <summary>
        /// Changing the mode rebuilds the brush and rectangle, because the horizontal mode uses a
        /// different gradient angle and arrow position when folded.
        /// </summary>
        public RetractMode Retract
        {
            get { return this.retract; }
            set
            {
                this.retract = value;
                CreateGradientBrush();
                SetRetractRect();
                base.Invalidate();
            }
        }

        #endregion
        #region Property Retractable

        /// <summary>
        /// Derived, not stored: any mode other than None gives the control a collapse button and
        /// enables the mouse handling.
        /// </summary>
        public bool Retractable
        {
            get { return this.retract != RetractMode.None; }
        }

        #endregion

        #region Property Retracted

        /// <summary>
        /// HandleSize must run before the flag flips, because it decides from the current state
        /// whether to save or restore sizes. Only a real change resizes. Assigning the same value
        /// still re-runs the rest and still raises RetractChange.
        /// </summary>
        public bool Retracted
        {
            get { return this.retracted; }
            set
            {
                if (value != this.retracted) HandleSize();
                this.retracted = value;
                InnerPanel.Visible = !this.retracted;
                SetRetractRect();
                CreateGradientBrush();
                if (RetractChange != null) RetractChange(this.headerHeight, this.retracted);
                base.Invalidate();
            }
        }

        #endregion

        #region Property HeaderHeight

        /// <summary>
        /// The height also sets the size of the square retract button and the gradient brush
        /// rectangle. It must stay above zero, as a zero-sized rectangle makes the
        /// LinearGradientBrush constructor throw.
        /// </summary>
        public int HeaderHeight
        {
            get { return this.headerHeight; }
            set
            {
                this.headerHeight = value;
                CreateGradientBrush();
                SetRetractRect();
                base.Invalidate();
            }
        }

        #endregion

        #region Property Text

        /// <summary>
        /// The title is painted by OnPaint, so a new text needs a repaint.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        #endregion

        #region Property HeaderImage

        public Image HeaderImage
        {
            get { return this.headerImage; }
            set
            {
                this.headerImage = value;
                base.Invalidate();
            }
        }

        #endregion

        #region Property PanelPadding

        //Extra padding to put between the border of the control and the Display rectangle
        private int panelPadding;

        /// <summary>
        /// Only repaints here; the padding takes effect through DisplayRectangle.
        /// </summary>
        public int PanelPadding
        {
            get { return this.panelPadding; }
            set
            {
                this.panelPadding = value;
                Invalidate();
            }
        }

        #endregion

        #region Property DisplayRectangle

        /// <summary>
        /// Client area for docked children. Example: Width 200, Height 100, HeaderHeight 25,
        /// PanelPadding 0 and Margin 0 give (1, 25, 198, 74). That leaves a one-pixel border at the
        /// left, right and bottom, and the header above. Small sizes can produce a negative width
        /// or height.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                int leftPos = 1 + this.PanelPadding + Margin.Left;
                int topPos = this.HeaderHeight + this.PanelPadding + Margin.Top;
                int width = Width - 2 - 2 * this.PanelPadding - Margin.Left - Margin.Right;
                int height = Height - this.HeaderHeight - 1 - this.PanelPadding * 2 - Margin.Top - Margin.Bottom;
                return new Rectangle(leftPos, topPos, width, height);
            }
        }

        #endregion

        #region Events

        //Description : I wanted to handle it within the control but this allows the control to expand to
        //              whatever size is set
        public void ResizedByMouse()
        {
            // Unfolds without calling HandleSize, so the size set by the mouse is kept instead of
            // oldSize. The panel is shown again and listeners are told.
            if (this.retracted)
            {
                this.retracted = false;
                CreateGradientBrush();
                InnerPanel.Visible = true;
                if (RetractChange != null) RetractChange(this.headerHeight, this.retracted);
            }
        }

        //The mouse is entering the control
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            // Only retractable containers change the cursor. It shows a hand while over the arrow
            // square.
            if (Retractable)
            {
                //if the mouse enters the control in the retract button area, set the cursor to hand
                Cursor = (Retractable && IsMouseInRetractArea())
                             ? System.Windows.Forms.Cursors.Hand
                             : System.Windows.Forms.Cursors.Default;
            }
        }

        //The mouse is leaving the control
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (Retractable)
            {
                // Leaving clears the hand cursor and repaints the arrow square so that the hover
                // border drawn in OnPaint disappears.
                Cursor = System.Windows.Forms.Cursors.Default;
                Invalidate(this.retractRect);
            }
        }

        //used to highlight the retract button when the mouse is over it
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (Retractable)
            {
                // A hand is shown over the square, or while a press that began in it is still
                // held. Repainting the square on every move adds or removes the hover border.
                Cursor = Retractable && (IsMouseInRetractArea() || retractButtonHit) ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
                Invalidate(this.retractRect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Records whether the press began on the button.
            if (Retractable)
            {
                //The mouse button has clicked down within the button
                this.retractButtonHit = IsMouseInRetractArea();
            }
        }

        /// <summary>
        /// The cursor and press flag are reset on every release. The fold toggles whenever the
        /// release point lies in the arrow square, whether or not the press started there.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            Cursor = System.Windows.Forms.Cursors.Default;
            this.retractButtonHit = false;

            if (Retractable)
            {
                if (IsMouseInRetractArea())
                {
                    // This uses the same order as the Retracted setter: resize for the state being
                    // left, then flip. The arrow rectangle is recomputed after the flip, because a
                    // folded horizontal bar ignores the right margin.
                    HandleSize();
                    this.retracted = !this.retracted;
                    InnerPanel.Visible = !this.retracted;
                    CreateGradientBrush();
                    if (RetractChange != null) RetractChange(this.headerHeight, this.retracted);
                    SetRetractRect();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The arrow square is anchored to the right edge, so it moves with every width change.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetRetractRect();
        }

        //Rendering of the container is done here
        protected override void OnPaint(PaintEventArgs e)
        {
            // A folded horizontal container is drawn as a narrow vertical bar with its title
            // running upward. Every other state draws the normal header.
            if (this.retracted && this.retract == RetractMode.Horizontal)
            {
                if (this.DisplayMode == ContainerMode.Heavy)
                    DrawHorizontalRetracted(e.Graphics);
                else
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, Height);

                // The text start is pushed past the arrow square (header height plus 8) and past
                // any image. The text width is then capped so it ends 4 pixels past the bar's
                // bottom edge.
                int textSize = (int)e.Graphics.MeasureString(Text, Font).Width;
                int xPos = this.headerHeight + 8;

                if (this.headerImage != null)
                    xPos += this.headerImage.Width;

                // Example: header 25, no image, text 60 wide, tall bar. xPos starts at 33,
                // textSize becomes 64, and xPos becomes 97.
                textSize = Math.Min(Height - xPos + 4, textSize + 4);
                xPos += textSize;
                int textPos = 4;

                // The graphics state is saved so the rotation below does not leak into the arrow
                // drawing that follows.
                Drawing2D.GraphicsState gs = e.Graphics.Save();
                e.Graphics.ResetTransform();
                e.Graphics.RotateTransform(-90);
                // After a -90 degree rotation and this appended translation, a point (x, y) lands
                // at (y, xPos - x). With xPos 97, text drawn from x 4 to 68 covers screen y 93 up
                // to 29, just below the arrow square.
                e.Graphics.TranslateTransform(0, xPos, Drawing2D.MatrixOrder.Append);

                if (HeaderImage != null)
                {
                    // Image offsets are computed from HeaderHeight and the image width; after
                    // rotation they fall inside the vertical bar.
                    int yPos = (HeaderHeight - HeaderImage.Width) / 2;
                    e.Graphics.DrawImage(HeaderImage, yPos + 4, yPos);
                    textPos += HeaderImage.Width + 4;
                }

                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText,
                                      new RectangleF(textPos, Margin.Left + 2, textSize, Font.Height));
                e.Graphics.Restore(gs);
            }
            else
            {
                // The full client area is cleared with the back colour before the header is drawn
                // over its top.
                using (var backgroundBrush = new SolidBrush(this.BackColor))
                    e.Graphics.FillRectangle(backgroundBrush, ClientRectangle);
                if (this.DisplayMode == ContainerMode.Heavy)
                    DrawHeavyHeader(e.Graphics);
                else
                    DrawLightHeader(e.Graphics);

                // The title starts 4 pixels inside the left margin and moves right past the image
                // plus a 4-pixel gap when one is set.
                int textPos = 4 + Margin.Left;

                if (HeaderImage != null)
                {
                    int yPos = Margin.Top + (HeaderHeight - HeaderImage.Width) / 2;
                    e.Graphics.DrawImage(HeaderImage, yPos + 4, yPos);
                    textPos += HeaderImage.Width + 4;
                }

                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // The vertical centring is the same in both modes. Example: header 25 and font
                // height 15 give an offset of 4 below Margin.Top.
                if (DisplayMode == ContainerMode.Heavy)
                {
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText,
                                          new Point(textPos,
                                                    Margin.Top + (int)((HeaderHeight - Font.Height) / 2.0F - 1)));
                }
                else
                {
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText,
                                          new Point(textPos,
                                                    Margin.Top + (int)((HeaderHeight - Font.Height) / 2.0F - 1)));
                }
            }

            // Draw the retract button
            using (var arrow = ImageResourceHelper.GetRetractResourceImage())
            {
                // The arrow is turned to show which way the control will move. In vertical mode it
                // is only flipped upside down while folded; in horizontal mode it is rotated 90 or
                // 270 degrees.
                if (Retract == RetractMode.Vertical)
                {
                    if (Retracted)
                    {
                        arrow.RotateFlip(RotateFlipType.Rotate180FlipX);
                    }
                }
                else if (Retract == RetractMode.Horizontal)
                {
                    arrow.RotateFlip(Retracted? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
                }

                if (Retract != RetractMode.None)
                {

                    // The arrow is centred in the header-sized square that SetRetractRect builds.
                    // Example: Width 200, header 25, arrow 16 high and Margin 0 place it at (179,
                    // 4), inside the square (175, 0, 25, 25).
                    int retractButtonPos = (HeaderHeight - arrow.Height) / 2;
                    int retractButtonOffsetX = Width - HeaderHeight + retractButtonPos - Margin.Right;
                    // A folded horizontal bar ignores the right margin here, as SetRetractRect
                    // does, so that the drawn arrow and its hit area stay aligned.
                    if (Retract == RetractMode.Horizontal && this.retracted)
                    {
                        retractButtonOffsetX = Width - HeaderHeight + retractButtonPos;
                    }
                    int retractButtonOffsetY = retractButtonPos + Margin.Top;
                    e.Graphics.DrawImage(arrow, retractButtonOffsetX, retractButtonOffsetY, arrow.Width, arrow.Height);

                    // Show a border around the button if the mouse is hovering
                    if (IsMouseInRetractArea())
                    {
                        // Width and height are reduced by one because DrawRectangle covers one
                        // pixel beyond the given size. This keeps the border inside the square.
                        Rectangle shadowRect = this.retractRect;
                        shadowRect.Width -= 1;
                        shadowRect.Height -= 1;

                        e.Graphics.DrawRectangle(SystemPens.ButtonShadow, shadowRect);
                    }
                }
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Fills the folded bar, one header wide and the full inner height, with the gradient.
        /// Light lines are drawn on the top and left edges and shadow lines on the bottom and
        /// right, which gives the bar a raised edge.
        /// </summary>
        private void DrawHorizontalRetracted(Graphics g)
        {
            g.FillRectangle(this.gradientBrush, Margin.Left, Margin.Top, this.HeaderHeight,
                            Height - Margin.Top - Margin.Bottom);
            g.DrawLine(this.hilightPen, Margin.Left, Margin.Top, Margin.Left + this.HeaderHeight - 1, Margin.Top);
            g.DrawLine(this.hilightPen, Margin.Left, Margin.Top, Margin.Left, Height - Margin.Bottom - 1);
            g.DrawLine(this.shadowPen, Margin.Left + 1, Height - Margin.Bottom - 1, Margin.Left + HeaderHeight - 1,
                       Height - Margin.Bottom - 1);
            g.DrawLine(this.shadowPen, Margin.Left + HeaderHeight - 1, Margin.Top + 1, Margin.Left + HeaderHeight - 1,
                       Height - Margin.Bottom - 1);
        }

        /// <summary>
        /// The gradient fills the whole header width inside the margins, at HeaderHeight tall.
        /// </summary>
        private void DrawHeavyHeader(Graphics g)
        {
            g.FillRectangle(this.gradientBrush, Margin.Left, Margin.Top, Width - Margin.Left - Margin.Right,
                            HeaderHeight);
        }

        /// <summary>
        /// The light style uses the system window colour instead of the gradient.
        /// </summary>
        private void DrawLightHeader(Graphics g)
        {
            g.FillRectangle(SystemBrushes.Window, Margin.Left, Margin.Top, Width - Margin.Left - Margin.Right,
                            HeaderHeight);
        }

        /// <summary>
        /// Builds the arrow's hit square, one header in height and width, at the top-right inside
        /// the margins. Example: Width 200, header 25 and right margin 3 give (172, 0, 25, 25). A
        /// folded horizontal bar uses Width minus the header and ignores the right margin.
        /// </summary>
        private void SetRetractRect()
        {
            int yPos = Margin.Top;
            int xPos = Width - this.headerHeight - Margin.Right;
            if (Retract == RetractMode.Horizontal && this.Retracted)
            {
                xPos = Width - this.headerHeight;
            }
            this.retractRect = new Rectangle(xPos, yPos, this.headerHeight, this.headerHeight);
        }

        /// <summary>
        /// MousePosition is in screen coordinates and is converted to client coordinates before
        /// testing against the square.
        /// </summary>
        private bool IsMouseInRetractArea()
        {
            return this.retractRect.Contains(PointToClient(MousePosition));
        }

        /// <summary>
        /// Resizes for the state about to be left. When unfolded, it saves the current height or
        /// width in oldSize, and the RetractParent's in oldParentSize, and shrinks to the header
        /// strip. When folded, it restores both.
        /// Nothing changes when Retract is None.
        /// </summary>
        private void HandleSize()
        {
            // Folded, so the saved sizes are restored.
            if (this.retracted)
            {
                if (retract == RetractMode.Vertical)
                {
                    Height = oldSize;
                    if (RetractParent != null)
                    {
                        // When RetractParent is non-null, the size that is restored is the
                        // Parent's, not the RetractParent's.
                        Parent.Height = oldParentSize;
                    }
                }
                else if (retract == RetractMode.Horizontal)
                {
                    Width = oldSize;
                    if (RetractParent != null)
                    {
                        Parent.Width = oldParentSize;
                    }
                }
            }
            else
            {
                if (retract == RetractMode.Vertical)
                {
                    this.oldSize = Height;
                    // The collapsed height is the header, both margins and ParentPadding. Example:
                    // header 25, margins 0 and ParentPadding 6 give 31. With RetractParent set,
                    // only the Parent shrinks and this control keeps its height.
                    int newHeight = this.headerHeight + Margin.Top + Margin.Bottom + this.ParentPadding;
                    if (RetractParent != null)
                    {
                        this.oldParentSize = Parent.Height;
                        Parent.Height = newHeight;
                    }
                    else
                    {
                        Height = newHeight;
                    }
                }
                else if (retract == RetractMode.Horizontal)
                {
                    this.oldSize = Width;
                    // The same rule applies across the width for a horizontal fold.
                    int newWidth = this.headerHeight + Margin.Left + Margin.Right + this.ParentPadding;
                    if (RetractParent != null)
                    {
                        this.oldParentSize = Parent.Width;
                        Parent.Width = newWidth;
                    }
                    else
                    {
                        Width = newWidth;
                    }
                }
            }
        }

        /// <summary>
        /// The previous brush is disposed before it is replaced, since this runs on many property
        /// changes. The brush rectangle is a header-sized square. Its angle of 0 shades left to
        /// right across a folded horizontal bar, and 90 shades top to bottom across a normal
        /// header.
        /// </summary>
        private void CreateGradientBrush()
        {
            if (this.gradientBrush != null) this.gradientBrush.Dispose();

            if (retract == RetractMode.Horizontal && this.retracted)
            {
                this.gradientBrush = new Drawing2D.LinearGradientBrush(
                    new Rectangle(Margin.Left, Margin.Top, this.headerHeight, this.headerHeight),
                    HiColorGradient, LoColorGradient, 0.0F);
            }
            else
            {
                this.gradientBrush = new Drawing2D.LinearGradientBrush(
                    new Rectangle(Margin.Left, Margin.Top, this.headerHeight, this.headerHeight),
                    HiColorGradient, LoColorGradient, 90.0F);
            }
        }

        #endregion

        #region Disposal

        /// <summary>
        /// When called from Dispose, this also releases the cached GDI objects and the component
        /// container, then lets the base class dispose child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.gradientBrush != null)
                    this.gradientBrush.Dispose();
                if (this.solidBrush != null)
                    this.solidBrush.Dispose();
                if (this.hilightPen != null)
                    this.hilightPen.Dispose();
                if (this.shadowPen != null)
                    this.shadowPen.Dispose();

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Designer Functions

        private IContainer components = null;

        /// <summary>
        /// Creates only the component container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }

    /// <summary>
    /// Design-time support for ControlContainer: it opens up the inner panel for editing and trims
    /// the property grid.
    /// </summary>
    public class ControlContainerDesigner : ControlDesigner
    {
        #region Initialize

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            var tlpContainer = component as ControlContainer;
            if (tlpContainer != null)
            {
                // The inner panel becomes a nested design surface named "Panel", so controls
                // dropped at design time go inside it.
                EnableDesignMode(tlpContainer.InnerPanel, "Panel");
            }
        }

        #endregion

        #region PreFilterProperties

        protected override void PreFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);
            // Padding is removed from the property grid, because the layout inset is controlled
            // through PanelPadding and Margin in DisplayRectangle.
            properties.Remove("Padding");
        }

        #endregion
    }
}
