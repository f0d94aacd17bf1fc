/*
 * Provides a docked WinForms panel whose edge facing the rest of the parent acts as a draggable
 * splitter, and which can show a header with a button that collapses the panel to a thin strip. A
 * drag runs in three steps. OnMouseDown records the grab offset and the starting size, then draws
 * an inverted bar on screen. OnMouseMove erases that bar and redraws it at the clamped cursor
 * position. OnMouseUp erases it, applies a Width or Height limited by GetMaxSize, and raises
 * ResizingFinished when the size changed. The splitter and button rectangles drive hit testing,
 * cursors and painting, and UpdatePaddingRect keeps child controls out of the header and splitter.
 * A context menu on the splitter resizes the panel relative to its parent and sibling controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// SetResources is overridden so menu captions and the header text are resolved again from
    /// string resources; IResizePanel is served by the explicit Size and Visible members at the
    /// end.
    /// </summary>
    public class ResizePanel : PanelGlobalization, IResizePanel
    {
        #region Private members

        /// <summary>
        /// Inset along the text direction of the rotated header caption, added to 3 in the text
        /// rectangle.
        /// </summary>
        private const int InnerOffset = 1;
        /// <summary>
        /// Position of the grab point inside the splitter strip, set by UpdateMouseOffset on mouse
        /// down. The bar and the final size subtract it so the edge keeps its distance to the
        /// cursor instead of jumping to it.
        /// </summary>
        private int mouseOffset;
        /// <summary>
        /// Shared by two features: it holds the size at drag start, used to decide whether
        /// ResizingFinished fires, and the size saved before retraction, which UpdateRetraction
        /// restores on expand.
        /// </summary>
        private int oldWidth;
        private int oldHeight;

        /// <summary>
        /// True only between a left press on the splitter and the mouse up or CancelDrag; it gates
        /// bar drawing, the size change and the split cursor.
        /// </summary>
        private bool resizing;
        /// <summary>
        /// Hit area of the splitter in client coordinates; it is empty when the panel is docked
        /// Fill or is not resizable, so it is never hit then.
        /// </summary>
        private Rectangle splitterRect;
        /// <summary>
        /// Screen rectangle of the inverted bar drawn last. It has to keep that exact value until
        /// the next draw, because drawing the same rectangle again is what erases the bar.
        /// </summary>
        private Rectangle splitterCoordinates;

        private bool retractable;
        private bool retracted;
        /// <summary>
        /// Client-coordinate square of the retract button near the top right; it is used for hit
        /// testing, the hover outline and the icon position.
        /// </summary>
        private Rectangle retractRect;

        private int headerSize;
        /// <summary>
        /// Side of the retract button, always HeaderSize minus 4 so the button fits inside the
        /// header with a 2-pixel top margin.
        /// </summary>
        private int buttonSize;
        /// <summary>
        /// Set when a left press lands on the button, so a toggle needs both press and release
        /// inside the button.
        /// </summary>
        private bool retractButtonHit;
        private string textResourceName;
        private bool resizable = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Thickness in pixels of the drag strip; it also sets the padding on that edge and, with
        /// HeaderSize, the retracted size.
        /// </summary>
        public int SplitterSize { get; set; } = 5;

        /// <summary>
        /// In the designer the constructor stops after the resource name, so header size, control
        /// styles and the context menu are only set up at run time.
        /// </summary>
        public ResizePanel()
        {
            // Goes through the property setter, so Text is also assigned from the resource helper
            // and a repaint is queued.
            TextResourceName = string.Empty;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // Goes through the setter, which also sets buttonSize to 21.
            HeaderSize = 25;
            Margin = new Padding(0);
            retractable = false;
            ShowSplitter = true;
            EraseBackGround = true;
            
            // The styles must be in place before the first paint: user painting, double buffering
            // and the empty OnPaintBackground leave all background filling to OnPaint.
            SetControlStyle();
            CreateContextMenu();
        }

        #endregion 

        #region Public properties

        /// <summary>
        /// Invoked after a drag that changed Width or Height, and after every context menu action
        /// whether or not the size changed.
        /// </summary>
        public Action ResizingFinished { get; set; }

        /// <summary>
        /// The setter only updates the two fields. Padding and the button rectangle pick up the new
        /// value the next time UpdatePaddingRect or UpdateSplitterAndRetractRect runs.
        /// </summary>
        public int HeaderSize
        {
            get
            {
                return headerSize;
            }
            set
            {
                // With the default header of 25 this gives a 21-pixel button that spans rows 2 to
                // 22.
                buttonSize = value - 4;
                headerSize = value;
            }
        }

        /// <summary>
        /// The header caption is drawn in OnPaint rather than by the base control, so every text
        /// change has to invalidate.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate();
            }

        }

        /// <summary>
        /// The key is stored so SetResources can resolve it again later, and it is resolved at once
        /// so Text is valid straight away.
        /// </summary>
        public string TextResourceName
        {
            get
            {
                return textResourceName;
            }
            set
            {
                textResourceName = value;
                base.Text = StringResourceHelper.GetResourceString(textResourceName);
                Invalidate();
            }
        }

        /// <summary>
        /// While retractable, the panel cannot shrink below header plus splitter; with 25 and 5
        /// that is a 30 by 30 minimum. Turning the option off resets MinimumSize to zero, replacing
        /// any value set elsewhere.
        /// </summary>
        public bool Retractable
        {
            get
            {
                return retractable;
            }
            set
            {
                MinimumSize = value ? new Size(HeaderSize + SplitterSize, HeaderSize + SplitterSize) : new Size(0, 0);
                retractable = value;
                UpdatePaddingRect();
                Invalidate();
            }
        }

        public bool ShowHeader { get; set; }

        /// <summary>
        /// The setter only repaints. Callers flip the flag first and then call UpdateRetraction,
        /// which changes the sizes and padding.
        /// </summary>
        public bool Retracted
        {
            get
            {
              return retracted;
            }
            set
            {
                retracted = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Padding and the splitter and button rectangles all depend on which edge the panel is
        /// docked to, so both are recomputed here.
        /// </summary>
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;

                UpdatePaddingRect();
                UpdateSplitterAndRetractRect();
            }
        }

        /// <summary>
        /// When false, the panel is docked Bottom, Left or Right and ShowSplitter is set, OnPaint
        /// skips filling the background.
        /// </summary>
        public bool EraseBackGround { get; set; }

        /// <summary>
        /// When false, IsMouseOnSplitterRect, OnMouseDown and the context menu opening all treat
        /// the splitter as absent.
        /// </summary>
        public bool Resizable
        {
            get
            {
                return resizable;
            }
            set
            {
                resizable = value;
                UpdatePaddingRect();
            }
        }

        public bool ShowSplitter { get; set; }

        /// <summary>
        /// For a Fill-docked panel, this panel gives or takes the space when retracting; its Dock
        /// also chooses which header layout the Fill panel draws.
        /// </summary>
        internal ResizePanel NeighborPanel { get; set; }

        internal DockStyle OthersDockStyle { get; set; }

        #endregion

        #region Private properties

        /// <summary>
        /// Reads the current cursor position rather than an event location, so it also works from
        /// Opening and from paint handlers.
        /// </summary>
        private bool IsMouseOnSplitterRect => Dock != DockStyle.Fill && Resizable && splitterRect.Contains(PointToClient(MousePosition));

        private bool IsMouseInRetractArea => retractRect.Contains(PointToClient(MousePosition));

        #endregion


        #region Public methods

        /// <summary>
        /// The value is a fraction of the parent's width for Left or Right docks and of its height
        /// for Top or Bottom; a Fill-docked panel is left unchanged.
        /// </summary>
        public void Scale(double value)
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                ScaleHorizontally(value);
                return;
            }

            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                ScaleVertically(value);
            }
        }

        /// <summary>
        /// Right-docked panels query GetMaxSize with Left and bottom panels with Top, because only
        /// the axis matters for the limit.
        /// </summary>
        public void MaximizeScale()
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                Width = GetMaxSize(DockStyle.Left);
                return;
            }

            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                Height = GetMaxSize(DockStyle.Top);
            }
        }

        #endregion

        #region Protected ovveride methods

        /// <summary>
        /// Keeps the hit rectangles in step with the new size so the splitter and button follow the
        /// moved edge.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateSplitterAndRetractRect();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The menu is rebuilt so item captions come out in the current language, and the header
        /// text is resolved again when a key is set.
        /// </summary>
        protected override void SetResources()
        {
            CreateContextMenu();
            if (!string.IsNullOrEmpty(textResourceName))
            {
                base.Text = StringResourceHelper.GetResourceString(textResourceName);
            }

            Invalidate();
        }

        /// <summary>
        /// Menu items are unhooked and disposed before the strip itself, and only on the first
        /// explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                ClearMenuItems();
                if (ContextMenuStrip != null)
                {
                    ContextMenuStrip.Dispose();
                    ContextMenuStrip = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both flags are reset on every press, so a stale button hit or drag never carries over to
        /// the next press.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            retractButtonHit = false;
            resizing = false;

            if (e.Button == MouseButtons.Left)
            {
                
                // The button is tested before the splitter, so where the two overlap a press
                // counts as a button press.
                if (Retractable && IsMouseInRetractArea)
                {
                    retractButtonHit = true;
                    return;
                }

                if (Resizable && IsMouseOnSplitterRect)
                {
                    resizing = true;
                    
                    // Taking focus lets OnLostFocus cancel the drag when focus moves away; OnPaint
                    // also draws the focus rectangle on the splitter while focused.
                    Focus();
                    Invalidate();
                    // The offset has to be known before the first bar is drawn, since the bar
                    // position subtracts it. drawBefore is false because no bar is on screen yet.
                    UpdateMouseOffset(e.Location);
                    oldHeight = Height;
                    oldWidth = Width;
                    UpdateAndDrawReversibleSplitter(e.Location, drawBefore: false, drawAfter: true);
                }

                return;
            }

            // A right or middle press erases any bar still showing and ends the drag.
            CancelDrag();
        }

        /// <summary>
        /// Ctrl+Z is caught on key down and returns true, so the key goes no further than this
        /// panel.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == Globals.WM_KEYDOWN || msg.Msg == Globals.WM_SYSKEYDOWN)
            {
                if (keyData == (Keys.Z | Keys.Control))
                {
                    Undo();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected void Undo()
        {
        }


        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = System.Windows.Forms.Cursors.Default;

            // The release must still be inside the button; a press on the button followed by a
            // release elsewhere does not toggle.
            if (e.Button == MouseButtons.Left && Retractable && retractButtonHit && IsMouseInRetractArea)
            {
                retractButtonHit = false;
                Retracted = !Retracted;
                UpdateRetraction();
                Invalidate();
                return;
            }

            if (resizing)
            {
                // Dropping the edge of a retractable left panel within two header heights of the
                // left side retracts it. For example, with HeaderSize 25 any drop at X below 50
                // retracts it.
                Retracted = Retractable && Dock == DockStyle.Left && e.Location.X < 2 * HeaderSize;
                UpdateRetraction();
                // The bar is erased here without being redrawn; the rectangles are then rebuilt
                // for the size that results.
                UpdateAndDrawReversibleSplitter(e.Location, drawBefore: true, drawAfter: false);
                UpdateSplitterAndRetractRect();

                if (!Retracted)
                {
                    int maxSize = GetMaxSize(Dock);
                    if (e.Button == MouseButtons.Left)
                    {
                        if (Dock == DockStyle.Left)
                        {
                            // Width is the drop X plus SplitterSize minus the grab offset, clamped
                            // between SplitterSize and maxSize plus SplitterSize minus the offset.
                            // Example: SplitterSize 5, offset 2, a drop at X 300 and a large
                            // maxSize give Width 303.
                            Width = Math.Min(Math.Max(e.Location.X + SplitterSize - mouseOffset, SplitterSize), maxSize + SplitterSize - mouseOffset);
                        }
                        else if (Dock == DockStyle.Right)
                        {
                            // For a Right dock the offset equals the press X, and the left edge
                            // moves by the drop distance. Example: Width 200, a press at X 2 and a
                            // drop at X -50 give 200 + 50 + 2 = 252.
                            Width = Math.Min(Math.Max((Width - e.Location.X) + mouseOffset, MinimumSize.Width + SplitterSize - mouseOffset), maxSize + SplitterSize - mouseOffset);
                        }
                        else if (Dock == DockStyle.Top)
                        {
                            // Mirrors the Left case on the vertical axis, with Y instead of X.
                            Height = Math.Min(Math.Max(e.Location.Y + SplitterSize - mouseOffset, SplitterSize), maxSize + SplitterSize - mouseOffset);
                        }
                        else if (Dock == DockStyle.Bottom)
                        {
                            // Mirrors the Right case on the vertical axis: the top edge moves with
                            // the cursor.
                            Height = Math.Min(Math.Max((Height - e.Location.Y) + mouseOffset, MinimumSize.Height + SplitterSize - mouseOffset), maxSize + SplitterSize - mouseOffset);
                        }
                    }
                }
                
                if (ResizingFinished != null)
                {
                    // Compared against the size recorded at mouse down, so a drop that leaves the
                    // size unchanged raises nothing.
                    if (Height != oldHeight || Width != oldWidth)
                    {
                        ResizingFinished.Invoke();
                    }
                }
                
                Invalidate();
            }

            
            resizing = false;
        }

        /// <summary>
        /// Repaints the button area so the hover outline goes away once the cursor leaves the
        /// control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (!resizing)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            if (Retractable)
            { 
                Cursor = System.Windows.Forms.Cursors.Default;
                Invalidate(retractRect);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            if (Retractable)
            {
                // The hand cursor is shown only when the cursor enters directly over the button.
                Cursor = Retractable && IsMouseInRetractArea ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {

            base.OnMouseMove(e);
            // Runs before the drag check, so the split or hand cursor also follows a plain hover.
            SetCursor();

            Point location = e.Location;
            if (Dock != DockStyle.Fill && e.Button == MouseButtons.Left && resizing)
            {
                // Near the left side the bar snaps to the retracted width as a preview of the
                // retract-on-drop rule. With HeaderSize 25 and SplitterSize 5, any X below 50
                // shows the bar at X 30.
                if (Dock == DockStyle.Left && location.X < 2 * HeaderSize)
                {
                    location.X = HeaderSize + SplitterSize;
                }

                // Erases the previous bar and draws the new one, so only one inverted bar is ever
                // on screen.
                UpdateAndDrawReversibleSplitter(location, drawBefore: true, drawAfter: true);
            }
        }

        /// <summary>
        /// Painting order is background, focus rectangle, header, hover outline, then the retract
        /// icon, and each step draws over the one before it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Erase Background
            if (Dock == DockStyle.Top && ShowSplitter && EraseBackGround)
            {
                // Leaves the bottom splitter strip unfilled.
                e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.Background), 0, 0, Width, Height-SplitterSize);
            }
            if (Dock == DockStyle.Bottom && ShowSplitter)
            {
                if (EraseBackGround)
                {
                    e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.Background), 0, 2, Width, Height - SplitterSize);
                }

            }
            else if (Dock == DockStyle.Left && ShowSplitter)
            {
                if (EraseBackGround)
                {
                    e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.Background), 0, 0, Width - SplitterSize, Height);
                }
            }
            else if (Dock == DockStyle.Right && ShowSplitter)
            {
                if (EraseBackGround)
                {
                    e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.Background), SplitterSize, 0, Width-SplitterSize, Height);
                }
            }
            else
            {
                // Erase Background
                e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.Background), 0, 0, Width, Height);
            }

            // Rebuilds the rectangles before use, so the focus rectangle sits on the current
            // splitter strip.
            if (Focused)
            {
                UpdateSplitterAndRetractRect();
                ControlPaint.DrawFocusRectangle(e.Graphics, splitterRect);
            }


            // Only retractable panels draw a header. A Fill-docked panel takes its layout from
            // NeighborPanel: the left-style header without a splitter gap beside a left neighbor,
            // otherwise a top header.
            if (retractable)
            {

                if (Dock == DockStyle.Left)
                {
                    DrawHeavyHeaderLeftAlign(e.Graphics);
                }
                if (Dock == DockStyle.Top)
                        {
                            DrawHeavyHeaderTopAlign(e.Graphics);
                        }
                if (Dock == DockStyle.Fill)
                {
                    if (NeighborPanel != null && NeighborPanel.Dock == DockStyle.Left)
                    {
                        DrawHeavyHeaderLeftAlignNoSplitter(e.Graphics);
                    }

                    if (NeighborPanel != null && NeighborPanel.Dock == DockStyle.Top)
                    {
                        DrawHeavyHeaderTopAlign(e.Graphics);
                    }

                    if (NeighborPanel == null)
                    {
                        DrawHeavyHeaderTopAlign(e.Graphics);
                    }
                }
            }

            if (Retractable)
            {
                if (IsMouseInRetractArea)
                {
                    // Shrunk by one pixel because DrawRectangle covers width plus one and height
                    // plus one pixels, which keeps the outline inside the button.
                    Rectangle rectangle = retractRect;
                    rectangle.Width -= 1;
                    rectangle.Height -= 1;
                    e.Graphics.DrawRectangle(SystemPens.ButtonShadow, rectangle);
                }

                // The image is disposed by the using block after each paint, and any rotation is
                // applied to that instance only.
                using (Image image = ImageResourceHelper.GetRetractResourceImage())
                {
                    if (Dock == DockStyle.Top)
                    {
                        // Rotate the image 
                        if (retracted)
                        {
                            // A top panel shows the icon flipped upside down while retracted.
                            image.RotateFlip(RotateFlipType.Rotate180FlipX);
                        }
                    }

                    if (Dock == DockStyle.Left)
                    {
                        // A left panel turns the icon a quarter turn one way when expanded and the
                        // other way when retracted.
                        image.RotateFlip(retracted ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
                    }

                    
                    // The same offset centers the image in the button on both axes; y adds the
                    // 2-pixel button top. Example: a 21-pixel button and a 16-pixel image give
                    // offset 2, so y is 4.
                    int startX = (buttonSize - image.Height) / 2;
                    int x = retractRect.Left + startX;
                    int y = startX + 2;
                    e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
                }
            }
        }

        /// <summary>
        /// Left empty so the base class does not paint the background; OnPaint fills it instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Erases any bar still drawn on screen and ends the drag when focus moves away in the
            // middle of it.
            CancelDrag();
            Invalidate();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Retracting saves the current size and collapses Left or Top panels to header plus
        /// splitter. For other docks, the current size minus HeaderSize is added to NeighborPanel.
        /// Expanding restores the saved size and removes the same amount from the neighbor.
        /// Example: a Fill panel of height 300 with a top neighbor and HeaderSize 25 gives that
        /// neighbor 275 pixels.
        /// </summary>
        private void UpdateRetraction()
        {
            if (Retracted)
            {
                oldWidth = Width;
                oldHeight = Height;

                if (Dock == DockStyle.Left)
                {
                    Width = HeaderSize + SplitterSize;
                }
                else if (Dock == DockStyle.Top)
                {
                    Height = HeaderSize + SplitterSize;
                }
                else if (NeighborPanel != null)
                {
                    if (NeighborPanel.Dock == DockStyle.Top)
                    {
                        NeighborPanel.Height += Height - HeaderSize;
                    }
                    else if (NeighborPanel.Dock == DockStyle.Left)
                    {
                        NeighborPanel.Width += Width - HeaderSize;
                    }
                }
            }
            else
            {
                Width = oldWidth;
                Height = oldHeight;
                if (NeighborPanel != null)
                {
                    if (NeighborPanel.Dock == DockStyle.Top)
                    {
                        NeighborPanel.Height -= oldHeight - headerSize;
                    }
                    else if (NeighborPanel.Dock == DockStyle.Left)
                    {
                        NeighborPanel.Width -= oldWidth - headerSize;
                    }
                }
            }

            // Retraction moves the header between the top and the left edge, so the padding must
            // follow.
            UpdatePaddingRect();
        }

        /// <summary>
        /// Sets this panel to the fraction of the parent width and shares the rest evenly among all
        /// other controls in the parent, not only panels. Example: parent 1000, factor 0.75 and
        /// three controls give 750 here and 125 to each of the other two. A factor of zero or less,
        /// no parent, or a single control changes nothing.
        /// </summary>
        private void ScaleHorizontally(double factor)
        {
            if (factor > 0 && Parent != null && Parent.Controls.Count > 1)
            {
                Width = (int) (Parent.Width * factor);
                int rest = Parent.Width - Width;
                int width = rest / (Parent.Controls.Count - 1);

                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    if (Parent.Controls[i] != this)
                    {
                        Parent.Controls[i].Width = width;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the axis from Dock; a Fill-docked panel is left unchanged.
        /// </summary>
        private void ScaleEqual()
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                ScaleEqualHorizontally();
                return;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                ScaleEqualVertically();
            }
        }

        /// <summary>
        /// Vertical counterpart of ScaleHorizontally, using the parent height.
        /// </summary>
        private void ScaleVertically(double factor)
        {
            if (factor > 0 && Parent != null && Parent.Controls.Count > 1)
            {
                Height = (int)(Parent.Height * factor);
                int rest = Parent.Height - Height;
                int height = rest / (Parent.Controls.Count - 1);

                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    if (Parent.Controls[i] != this)
                    {
                        Parent.Controls[i].Height = height;
                    }
                }
            }
        }

        /// <summary>
        /// The strip and its Opening handler are created once; later calls only clear the items and
        /// add them again with captions for the current language.
        /// </summary>
        private void CreateContextMenu()
        {
            if (ContextMenuStrip == null)
            {
                ContextMenuStrip = new ContextMenuStrip();
                ContextMenuStrip.Opening += ContextMenuStripOpening;
            }
            else
            {
                ClearMenuItems();
            }

            // The items come from the enum values 0 to 7 in numeric order; a separator follows
            // OneFourth and another follows Equal.
            for (int i = 0; i <= 7; i++)
            {
                SizeEnum size = (SizeEnum) i;
                // Tag carries the enum value that OnMenuItemClick switches on.
                ContextMenuStrip.Items.Add(new ToolStripMenuItem(StringResourceHelper.GetResourceString(size), null, OnMenuItemClick) { Tag = size });
                if (size == SizeEnum.OneFourth)
                {
                    ContextMenuStrip.Items.Add(new ToolStripSeparator());
                }
                if (size == SizeEnum.Equal)
                {
                    ContextMenuStrip.Items.Add(new ToolStripSeparator());
                }
                
            }
        }

        private void ContextMenuStripOpening(object sender, CancelEventArgs e)
        {
            // Cancelling here stops the menu from opening anywhere except over an active splitter.
            e.Cancel = !Resizable || !IsMouseOnSplitterRect;
        }

        private void ClearMenuItems()
        {
            if (ContextMenuStrip != null)
            {
                // Each click handler is removed before the item is disposed; removing a handler
                // that was never added, as on separators, has no effect.
                for (int i = 0; i < ContextMenuStrip.Items.Count; i++)
                {
                    ToolStripItem item = ContextMenuStrip.Items[i];
                    item.Click -= OnMenuItemClick;
                    item.Dispose();
                }

                ContextMenuStrip.Items.Clear();
            }
        }

        /// <summary>
        /// Items whose Tag is not a SizeEnum are ignored; an enum value with no case throws.
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menuItem && menuItem.Tag is SizeEnum sizeEnum)
            {
                // A retracted panel is expanded first, so the size action starts from the restored
                // size and neighbor.
                if (Retracted)
                {
                    Retracted = !Retracted;
                    UpdateRetraction();
                }

                switch (sizeEnum)
                {
                    case SizeEnum.ThreeFourths:
                        Scale(0.75);
                        break;
                    case SizeEnum.TwoThirds:
                        Scale(2.0 / 3.0);
                        break;
                    case SizeEnum.OneHalf:
                        Scale(0.50);
                        break;
                    case SizeEnum.OneThird:
                        Scale(1.0 / 3.0);
                        break;
                    case SizeEnum.OneFourth:
                        Scale(0.25);
                        break;
                    case SizeEnum.Equal:
                        ScaleEqual();
                        break;
                    case SizeEnum.Minimize:
                        MinimizeScale();
                        break;
                    case SizeEnum.Maximize:
                        MaximizeScale();
                        break;
                    case SizeEnum.Undo:
                        Undo();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                ResizingFinished?.Invoke();
            }
        }

        /// <summary>
        /// Divides the parent width by the number of ResizePanel children, this one included, and
        /// sets only those panels; other controls keep their width. Example: 900 with three panels
        /// gives 300 each, and integer division drops any remainder.
        /// </summary>
        private void ScaleEqualHorizontally()
        {
            if (Parent != null && Parent.Controls.Count > 1)
            {
                int width = Parent.Width / ResizePanelsOnParentCount();

                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    if (Parent.Controls[i] is ResizePanel)
                    {
                        Parent.Controls[i].Width = width;
                    }
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of ScaleEqualHorizontally, using the parent height.
        /// </summary>
        private void ScaleEqualVertically()
        {
            if (Parent != null && Parent.Controls.Count > 1)
            {
                int height = Parent.Height / ResizePanelsOnParentCount();

                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    if (Parent.Controls[i] is ResizePanel)
                    {
                        Parent.Controls[i].Height = height;
                    }
                }
            }
        }

        /// <summary>
        /// Counts only direct children of the parent that are ResizePanel; without a parent the
        /// result is 0.
        /// </summary>
        private int ResizePanelsOnParentCount()
        {
            int count = 0;
            if (Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    if (control is ResizePanel)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Shrinks the panel to the splitter strip alone; the control's MinimumSize still applies,
        /// so a retractable panel stops at header plus splitter.
        /// </summary>
        private void MinimizeScale()
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                Width = SplitterSize;
                return;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                Height = SplitterSize;
            }
        }

        /// <summary>
        /// resizing is cleared before the call, so UpdateAndDrawReversibleSplitter only erases the
        /// last bar and computes no new one.
        /// </summary>
        private void CancelDrag()
        {
            if (resizing)
            {
                resizing = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                UpdateSplitterAndRetractRect();
                UpdateAndDrawReversibleSplitter(splitterCoordinates.Location, drawBefore: true, drawAfter: false);
            }
        }

        /// <summary>
        /// During a drag or over the splitter the cursor shows the drag axis. Otherwise a
        /// retractable panel shows the hand over the button and repaints the button area to update
        /// the hover outline.
        /// </summary>
        private void SetCursor()
        {
            if (IsMouseOnSplitterRect || resizing)
            {
                if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                {
                    Cursor = System.Windows.Forms.Cursors.VSplit;
                    return;
                }

                if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                {
                    Cursor = System.Windows.Forms.Cursors.HSplit;
                }
            }
            else
            {
                if (Retractable)
                {
                    Cursor = IsMouseInRetractArea || retractButtonHit ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
                    Invalidate(retractRect);
                }
                else
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

		/// <summary>
		/// Header for a Fill panel next to a left neighbor. When retracted, it fills a strip
		/// HeaderSize wide on the left, with the caption rotated to read upward.
		/// </summary>
		private void DrawHeavyHeaderLeftAlignNoSplitter(Graphics g)
		{
			if (retracted)
			{
				g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), 0, 0, HeaderSize, Height);
				int textWidth = (int) g.MeasureString(Text, Font).Width;
				int y = HeaderSize + 8;
				// The caption width is capped at the height left below the header offset. Example:
				// Height 200 and HeaderSize 25 give y 33 and a cap of 171, so a measured 80
				// becomes 84 and y becomes 117.
				textWidth = Math.Min(Height - y + 4, textWidth + 4);
				y = y + textWidth;
				GraphicsState gs = g.Save();
				g.ResetTransform();
				// The rotation plus the translation by y puts the caption's text direction along
				// the strip, reading upward, with its end near y.
				g.RotateTransform(-90);
				g.TranslateTransform(0, y, MatrixOrder.Append);
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
				g.DrawString(Text, Font, SystemBrushes.ControlText,
					new RectangleF(InnerOffset+3, Margin.Left + 2, textWidth, Font.Height));
				// Restoring the saved state keeps the rotation from affecting anything painted
				// afterwards.
				g.Restore(gs);
			}
			else
			{
				// When expanded, the header is a band across the full width with the caption at
				// the left.
				g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), 0, 0, Width, HeaderSize);
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
				g.DrawString(Text, Font, SystemBrushes.ControlText, new Point(0, (int) (((HeaderSize - FontHeight)/2f) - 1)));
			}
		}



		/// <summary>
		/// Same layout as the variant without a splitter, except that the expanded band stops
		/// SplitterSize short of the right edge so the splitter strip stays uncovered.
		/// </summary>
		private void DrawHeavyHeaderLeftAlign(Graphics g)
        {
            if (retracted)
            {
                g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), 0, 0, HeaderSize, Height);
                int textWidth = (int)g.MeasureString(Text, Font).Width;
                int y = HeaderSize + 8;
                textWidth = Math.Min(Height - y + 4, textWidth + 4);
                y = y + textWidth;
                GraphicsState gs = g.Save();
                g.ResetTransform();
                g.RotateTransform(-90);
                g.TranslateTransform(0, y, MatrixOrder.Append);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                g.DrawString(Text, Font, SystemBrushes.ControlText, new RectangleF(InnerOffset + 3, Margin.Left + 2, textWidth, Font.Height));
                g.Restore(gs);
            }
            else
            {
                g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), 0, 0, Width-SplitterSize, HeaderSize);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                g.DrawString(Text, Font, SystemBrushes.ControlText, new Point(0, (int)(((HeaderSize - FontHeight) / 2f) - 1)));
            }
        }

        /// <summary>
        /// The caption is centered vertically: HeaderSize 25 with a 13-pixel font puts it at row 5.
        /// </summary>
        private void DrawHeavyHeaderTopAlign(Graphics g)
        {
            g.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), 0, 0, Width, HeaderSize);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.DrawString(Text, Font, ColorManager.GetBrush(UiColor.Text), new Point(0, (int)(((HeaderSize - FontHeight) / 2f) - 1)));
        }

        private void SetControlStyle()
        {
            // Selectable lets Focus succeed, which the drag and the focus rectangle rely on.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// FillReversibleRectangle inverts screen pixels, so drawing the same rectangle twice
        /// restores the screen. drawBefore erases the rectangle kept in splitterCoordinates, the
        /// Dock branch computes the new one, and drawAfter shows it.
        /// </summary>
        private void UpdateAndDrawReversibleSplitter(Point location, bool drawBefore, bool drawAfter)
        {
            if (drawBefore)
            {
                ControlPaint.FillReversibleRectangle(splitterCoordinates, BackColor);
            }

            // The limit from sibling panels; Left and Top narrow it further by MaximumSize when
            // one is set.
            int maxSize = GetMaxSize(Dock);

            if (resizing && Dock == DockStyle.Left)
            {
                if (MaximumSize.Width > 0)
                {
                    maxSize = Math.Min(MaximumSize.Width, maxSize);
                }
                // The bar X is the cursor minus the offset, clamped between MinimumSize.Width and
                // maxSize, both minus the offset. Example: offset 2, minimum 30, maxSize 600 and a
                // cursor at X 10 give 28.
                splitterCoordinates.X = Math.Min(Math.Max(location.X - mouseOffset, MinimumSize.Width - mouseOffset), maxSize - mouseOffset);
                splitterCoordinates.Y = 0;

                // Reversible drawing works in screen coordinates, so the client point is converted
                // after clamping.
                splitterCoordinates.Location = PointToScreen(splitterCoordinates.Location);
                splitterCoordinates.Width = SplitterSize;
                splitterCoordinates.Height = Height;
            }

            else if (resizing && Dock == DockStyle.Top)
            {
                if (MaximumSize.Height > 0)
                {
                    maxSize = Math.Min(MaximumSize.Height, maxSize);
                }
                splitterCoordinates.Y = Math.Min(Math.Max(location.Y - mouseOffset, MinimumSize.Height - mouseOffset), maxSize - mouseOffset);
                splitterCoordinates.X = 0;

                splitterCoordinates.Location = PointToScreen(splitterCoordinates.Location);
                splitterCoordinates.Width = Width;
                splitterCoordinates.Height = SplitterSize;
            }

            else if (resizing && Dock == DockStyle.Bottom)
            {
                // For Bottom the resulting height is Height minus Y plus the offset. The bar is
                // pinned where that height would pass MaximumSize, when one is set, or fall below
                // MinimumSize.
                splitterCoordinates.Y = location.Y - mouseOffset;

                if (MaximumSize.Height > 0 && Height - location.Y + mouseOffset > MaximumSize.Height)
                {
                    splitterCoordinates.Y = Height - MaximumSize.Height;
                }
                else if (Height - location.Y + mouseOffset < MinimumSize.Height)
                {
                    splitterCoordinates.Y = Height - MinimumSize.Height;
                }

                splitterCoordinates.X = Padding.Left;
                splitterCoordinates.Location = PointToScreen(splitterCoordinates.Location);
                splitterCoordinates.Width = Width - (Padding.Left + Padding.Right);
                splitterCoordinates.Height = SplitterSize;
            }

            else if (resizing && Dock == DockStyle.Right)
            {
                // Same scheme as Bottom on the horizontal axis, using Width and the X coordinate.
                splitterCoordinates.X = location.X - mouseOffset;

                if (MaximumSize.Width > 0 && Width - location.X + mouseOffset > MaximumSize.Width)
                {
                    splitterCoordinates.X = Width - MaximumSize.Width;
                }
                else if (Width - location.X + mouseOffset < MinimumSize.Width)
                {
                    splitterCoordinates.X = Width - MinimumSize.Width;
                }

                splitterCoordinates.Y = Padding.Top;
                splitterCoordinates.Location = PointToScreen(splitterCoordinates.Location);
                splitterCoordinates.Width = SplitterSize;
                splitterCoordinates.Height = Height - (Padding.Top - Padding.Bottom);
            }

            if (drawAfter)
            {
                ControlPaint.FillReversibleRectangle(splitterCoordinates, BackColor);
            }
        }

        /// <summary>
        /// Starts from the parent extent along the axis and walks the controls from the last index
        /// down to this panel. Each ResizePanel met on the way is subtracted together with its
        /// minimum, and then this panel's own minimum. Example: parent 1000, one such panel of 300
        /// with minimum 30, and a minimum of 30 here give 640. Without a parent the result is 0.
        /// </summary>
        private int GetMaxSize(DockStyle dock)
        {
            int maxSize = 0;
            Control parent = Parent;

            if (parent != null)
            {
                if (dock == DockStyle.Left || Dock == DockStyle.Right)
                {
                    maxSize = parent.Width;
                }

                if (dock == DockStyle.Top || Dock == DockStyle.Bottom)
                {
                    maxSize = parent.Height;
                }

                // Iterate Docked controls in reverse order, and update the client area
                // Note that we need to check if the control is of type ResizePanel as the render graph below the top toolbar when docked left and right (z order)
                for (int i = parent.Controls.Count - 1; i >= 0; i--)
                {
                    Control control = parent.Controls[i];

                    if (control == this)
                    {
                        if (dock == DockStyle.Left || Dock == DockStyle.Right)
                        {
                            maxSize -= control.MinimumSize.Width;
                        }

                        if (dock == DockStyle.Top || Dock == DockStyle.Bottom)
                        {
                            maxSize -= control.MinimumSize.Height;
                        }

                        break;
                    }

                    if (control is ResizePanel)
                    {
                        if (dock == DockStyle.Left || Dock == DockStyle.Right)
                        {
                            maxSize = maxSize - control.Width - control.MinimumSize.Width;
                        }

                        if (dock == DockStyle.Top || Dock == DockStyle.Bottom)
                        {
                            maxSize = maxSize - control.Height - control.MinimumSize.Height;
                        }
                    }
                }
            }

            return maxSize;
        }

        /// <summary>
        /// Padding keeps child controls out of the header and splitter areas. It must be recomputed
        /// whenever Dock, Resizable, Retractable or the retraction state changes.
        /// </summary>
        private void UpdatePaddingRect()
        {

            if (Dock == DockStyle.Left)
            {
                if (retractable)
                {
                    // A retracted left panel keeps its header as a vertical strip on the left;
                    // expanded, the header sits on top with one extra pixel. The splitter stays
                    // reserved on the right in both states.
                    Padding = retracted
                        ? new Padding(HeaderSize, 0, SplitterSize, 0)
                        : new Padding(0, HeaderSize + 1, SplitterSize, 0);
                }
                else
                {
                    Padding = new Padding(0, 0, SplitterSize, 0);
                }
            }

            else if (Dock == DockStyle.Right)
            {
                // A Right panel reserves the splitter on the left and a header band on top unless
                // it is both retractable and retracted.
                Padding = new Padding(SplitterSize, (retractable && retracted ? 0 : HeaderSize), 0, 0);
            }

            else if (Dock == DockStyle.Top)
            {
                Padding = retractable ? new Padding(0, HeaderSize + 1, 0, SplitterSize) : new Padding(0, 0, 0, SplitterSize);
            }

            else if (Dock == DockStyle.Bottom)
            {
                Padding = new Padding(0, SplitterSize, 0, 0);
            }
            else if (Dock == DockStyle.Fill)
            {
                if (retractable)
                {
                    if (NeighborPanel != null && NeighborPanel.Dock == DockStyle.Left)
                    {
                        if (retractable)
                        {
                            // Same two layouts as a retractable Left panel, with a 1-pixel border
                            // on the other sides and no splitter.
                            Padding = retracted
                                ? new Padding(HeaderSize, 1, 1, 1)
                                : new Padding(1, HeaderSize + 1, 1, 1);
                        }
                        else
                        {
                            Padding = new Padding(0, 0, 0, 0);
                        }
                    }
                    else if (NeighborPanel != null && NeighborPanel.Dock == DockStyle.Top)
                    {
                        Padding = retractable ? new Padding(0, HeaderSize + 1, 0, 0) : new Padding(0, 0, 0, 0);
                    }
                }
                else
                {
                    Padding = new Padding(0, 0, 0, 0);
                }
            }
        }
        
        /// <summary>
        /// For Left and Top this is SplitterSize minus the distance to the far edge, which is the
        /// press position inside the strip. Example: Width 200, SplitterSize 5 and a press at X 197
        /// give 2. For Bottom and Right the strip starts at 0, so the expression reduces to the
        /// press coordinate.
        /// </summary>
        private void UpdateMouseOffset(Point location)
        {
            if (Dock == DockStyle.Left)
            {
                mouseOffset = SplitterSize - (Width - location.X);
                return;
            }

            if (Dock == DockStyle.Top)
            {
                mouseOffset = SplitterSize - (Height - location.Y);
                return;
            }

            if (Dock == DockStyle.Bottom)
            {
                mouseOffset = SplitterSize - (SplitterSize - location.Y);
                return;
            }

            if (Dock == DockStyle.Right)
            {
                mouseOffset = SplitterSize - (SplitterSize - location.X);
            }
        }
        
        /// <summary>
        /// The splitter strip lies on the edge facing the rest of the parent, and the button sits
        /// at the top right. For a Left panel the button is kept clear of the splitter: Width 200,
        /// SplitterSize 5 and button 21 put it at X 172. Every other case gets an empty splitter
        /// and a button at the top right.
        /// </summary>
        private void UpdateSplitterAndRetractRect()
        {
            if (Dock == DockStyle.Left && Resizable)
            {
                splitterRect = new Rectangle(Width-SplitterSize, 0, SplitterSize, Height);
                retractRect = new Rectangle(Width - SplitterSize - buttonSize - 2, 2, buttonSize, buttonSize);
                return;
            }

            if (Dock == DockStyle.Top && Resizable)
            {
                splitterRect = new Rectangle(0, Height - SplitterSize, Width, SplitterSize);
                retractRect = new Rectangle(Width - buttonSize - 2, 2, buttonSize, buttonSize);
                return;
            }

            if (Dock == DockStyle.Bottom && Resizable)
            {
                splitterRect = new Rectangle(0, 0, Width, SplitterSize);
                retractRect = new Rectangle(Width - buttonSize - 2, 2, buttonSize, buttonSize);
                return;
            }

            if (Dock == DockStyle.Right && Resizable)
            {
                splitterRect = new Rectangle(0, 0, SplitterSize, Height);
                retractRect = new Rectangle(Width - SplitterSize - buttonSize - 2, 2, buttonSize, buttonSize);
                return;
            }

            splitterRect = new Rectangle(0, 0, 0, 0);
            retractRect = new Rectangle(Width - buttonSize - 2, 2, buttonSize, buttonSize);
        }
        #endregion

        /// <summary>
        /// Explicit implementations that forward to the Control members of the same name.
        /// </summary>
        Size IResizePanel.Size
        {
            get => Size;
            set => Size = value;
        }

        bool IResizePanel.Visible 
        { 
            get => Visible;
            set => Visible = value;
        }
    }
}
