using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using CloseButton = ElsaFen.Viewer.Viewer.Controls.CloseButton;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;

namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    /// <summary>
    /// Base of the viewer's windows. MakeBorderless replaces the system frame with the viewer's
    /// own: a title band (icon, title, close button) in which the window can be dragged, a thin
    /// border, and resizing at the edges unless the window has a fixed border style.
    /// </summary>
    public class NuFormGlobalization : FormGlobalization
    {
        private const int ResizeBorder = 6;
        private Point dragStart;
        private Rectangle boundsAtDragStart;
        private HitArea dragArea;
        private IMessageBox messageBoxContainer;

        public NuFormGlobalization()
        {
            UnscaledPadding = new Padding(6, 34, 6, 6);
            DefaultBorderStyle = FormBorderStyle.Sizable;
            buttonClose = new CloseButton
            {
                Size = new Size(ScaleX(28), ScaleY(28)),
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                TabStop = false,
                BackgroundImage = ImageResourceHelper.GetCloseButtonUpResourceImage(),
            };
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Click += (s, e) => Close();
            Controls.Add(buttonClose);
        }

        private enum HitArea
        {
            None,
            Title,
            Right,
            Bottom,
            Corner,
        }

        /// <summary>
        /// The name of the string resource of the title; the title follows the culture.
        /// </summary>
        public string TitleResource { get; set; }

        /// <summary>
        /// Padding around the content, before scaling to the screen; its top is the title band.
        /// </summary>
        public Padding UnscaledPadding { get; set; }

        /// <summary>
        /// The border style the window would have with the system frame; a fixed one keeps the
        /// size fixed without it too.
        /// </summary>
        public FormBorderStyle DefaultBorderStyle { get; set; }

        /// <summary>
        /// Whether the user can resize the window at its edges (sets DefaultBorderStyle to
        /// Sizable or FixedSingle).
        /// </summary>
        public bool Sizeable
        {
            get => Resizable;
            set => DefaultBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Whether the close button in the title band is shown.
        /// </summary>
        public bool ShowCloseButton
        {
            get => buttonClose.Visible;
            set => buttonClose.Visible = value;
        }

        /// <summary>
        /// With false, F1 does not ask for the context help of this window.
        /// </summary>
        public bool EnableF1Help { get; set; } = true;

        private bool Borderless => FormBorderStyle == FormBorderStyle.None;

        private bool Resizable => DefaultBorderStyle == FormBorderStyle.Sizable || DefaultBorderStyle == FormBorderStyle.SizableToolWindow;

        /// <summary>
        /// Takes away the system frame and draws the viewer's own.
        /// </summary>
        public void MakeBorderless()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(ScaleX(UnscaledPadding.Left), ScaleY(UnscaledPadding.Top), ScaleX(UnscaledPadding.Right), ScaleY(UnscaledPadding.Bottom));
            buttonClose.Location = new Point(ClientSize.Width - buttonClose.Width - ScaleX(4), ScaleY(4));
            buttonClose.BringToFront();
            Invalidate();
        }

        protected int ScaleX(int value) => (int)Math.Round(value * ScreenScale(CurrentAutoScaleDimensions.Width));

        protected int ScaleY(int value) => (int)Math.Round(value * ScreenScale(CurrentAutoScaleDimensions.Height));

        /// <summary>
        /// Factor from design (96 dots per inch) to the screen; 1 where the screen gives none.
        /// </summary>
        private static double ScreenScale(float dotsPerInch) => dotsPerInch > 0 ? dotsPerInch / 96.0 : 1;

        /// <summary>
        /// Size of the small icons of a window, following the screen's scale.
        /// </summary>
        protected int GetSysIconSize() => ScaleX(18);

        /// <summary>
        /// Factors from design (96 dots per inch) to the screen, for controls added after the
        /// window was scaled.
        /// </summary>
        protected SizeF ScaleFactors => new SizeF((float)ScreenScale(CurrentAutoScaleDimensions.Width), (float)ScreenScale(CurrentAutoScaleDimensions.Height));

        /// <summary>
        /// The licence the viewer runs with, as registered with the service aggregator.
        /// </summary>
        protected IViewerLicense ViewerLicense => ServiceAggregator.Get<IViewerLicense>();

        /// <summary>
        /// Shows the window's messages; the viewer's own message form unless another was set.
        /// </summary>
        protected IMessageBox MessageBoxContainer
        {
            get => messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer());
            set => messageBoxContainer = value;
        }

        protected override void SetResources()
        {
            base.SetResources();
            if (!string.IsNullOrEmpty(TitleResource))
            {
                Text = StringResourceHelper.GetResourceString(TitleResource) ?? TitleResource;
            }

            toolTip.SetToolTip(buttonClose, Strings.Close);
        }

        /// <summary>
        /// Shows the window (not modal) in the middle of its owner, or of the screen without one.
        /// </summary>
        public void ShowCentered()
        {
            StartPosition = Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            if (Owner != null)
            {
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
                StartPosition = FormStartPosition.Manual;
            }

            Show();
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            if (!EnableF1Help)
            {
                hevent.Handled = true;
                return;
            }

            base.OnHelpRequested(hevent);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, Padding.Top));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Borderless)
            {
                return;
            }

            int left = ScaleX(8);
            if (ShowIcon && Icon != null)
            {
                int size = ScaleY(16);
                e.Graphics.DrawIcon(Icon, new Rectangle(left, (Padding.Top - size) / 2, size, size));
                left += size + ScaleX(6);
            }

            var titleArea = new Rectangle(left, 0, buttonClose.Left - left, Padding.Top);
            TextRenderer.DrawText(e.Graphics, Text, Font, titleArea, ColorManager.GetColor(UiColor.Text), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (var pen = new Pen(ColorManager.GetColor(ContainsFocus ? UiColor.FrameActive : UiColor.FrameInactive)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Invalidate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Invalidate();
        }

        private HitArea GetHitArea(Point point)
        {
            if (!Borderless)
            {
                return HitArea.None;
            }

            bool right = Resizable && point.X >= Width - ResizeBorder;
            bool bottom = Resizable && point.Y >= Height - ResizeBorder;
            if (right && bottom)
            {
                return HitArea.Corner;
            }

            if (right)
            {
                return HitArea.Right;
            }

            if (bottom)
            {
                return HitArea.Bottom;
            }

            return point.Y < Padding.Top ? HitArea.Title : HitArea.None;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragArea = e.Button == MouseButtons.Left ? GetHitArea(e.Location) : HitArea.None;
            dragStart = PointToScreen(e.Location);
            boundsAtDragStart = Bounds;
            if (dragArea == HitArea.Title && e.Clicks == 2 && MaximizeBox)
            {
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                dragArea = HitArea.None;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragArea == HitArea.None)
            {
                HitArea hover = GetHitArea(e.Location);
                Cursor = hover == HitArea.Corner ? System.Windows.Forms.Cursors.SizeNWSE : hover == HitArea.Right ? System.Windows.Forms.Cursors.SizeWE : hover == HitArea.Bottom ? System.Windows.Forms.Cursors.SizeNS : System.Windows.Forms.Cursors.Default;
                return;
            }

            Point screen = PointToScreen(e.Location);
            int dx = screen.X - dragStart.X;
            int dy = screen.Y - dragStart.Y;
            switch (dragArea)
            {
                case HitArea.Title:
                    if (WindowState == FormWindowState.Normal)
                    {
                        Location = new Point(boundsAtDragStart.X + dx, boundsAtDragStart.Y + dy);
                    }

                    break;
                case HitArea.Right:
                    Width = Math.Max(MinimumSize.Width, boundsAtDragStart.Width + dx);
                    break;
                case HitArea.Bottom:
                    Height = Math.Max(MinimumSize.Height, boundsAtDragStart.Height + dy);
                    break;
                case HitArea.Corner:
                    Size = new Size(Math.Max(MinimumSize.Width, boundsAtDragStart.Width + dx), Math.Max(MinimumSize.Height, boundsAtDragStart.Height + dy));
                    break;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragArea != HitArea.None && dragArea != HitArea.Title)
            {
                OnResizeEnd(EventArgs.Empty);
            }

            dragArea = HitArea.None;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (buttonClose != null)
            {
                buttonClose.Location = new Point(ClientSize.Width - buttonClose.Width - ScaleX(4), ScaleY(4));
            }

            Invalidate();
        }

        protected CloseButton buttonClose;
    }
}
