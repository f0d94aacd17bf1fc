/*
 * Shows a small preview window beside the mouse pointer that draws its signals through the shared
 * DX renderer instead of GDI. ShowAtMousePosition places and shows the window and restarts a 10 s
 * timer whose tick hides it again. AddSignal and ClearSignals change the contents of the single
 * SignalPreview. Every paint message runs Render, which resizes the form to the preview and draws
 * one frame into the form's swap chain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class PreviewForm : Form 
    {
        // Methods

        public PreviewForm()
        {
            // User painting with all painting in WM_PAINT, together with the empty
            // OnPaintBackground, stops GDI from erasing the surface the DX swap chain draws on.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            InitializeComponent();
            DX.Instance.AddSwapChain(this);
        }

        // Properties

        internal SignalPreview SignalPreview
        {
            get { return signalPreview; }
        }

        internal bool ShowWithoutActivationTest
        {
            get { return ShowWithoutActivation; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Extra extended-window and class style bits are OR-ed onto the base parameters,
                // so the styles WinForms already set are kept.
                cp.ExStyle |= 0x08000008;
                cp.ClassStyle |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Returning true makes Show display the preview without taking focus from the window the
        /// user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        // Instance methods

        public void ShowAtMousePosition(IWin32Window owner)
        {
            timer.Stop();

            HandlePosition();

            if (!this.Visible)
            {
                Show(owner);
            }

            // The 10 s auto-hide countdown starts again each time, whether the window is newly
            // shown or only repositioned.
            timer.Start();
        }

        public void AddSignal(IBaseData signal)
        {
            signalPreview.AddSignal(signal);

            Trend trend = signal as Trend;
            if (trend != null)
            {
                // A trend's alarm display follows the startup option at the moment it is added;
                // later option changes do not reach signals already in the preview.
                trend.AlarmsVisible = Options.Options.Instance.StartupOptions.ShowAlarmsInTrendPreview;
            }

            ClientSize = new Size(signalPreview.Width, signalPreview.Height);
        }

        public void ClearSignals()
        {
            signalPreview.ClearSignals();

            Invalidate();
        }

        internal void HandlePosition()
        {
            var mousePos = MousePosition;
            var screen = Screen.FromPoint(mousePos);
            // The window sits 20 px right of and below the pointer, then is pulled back so its
            // right and bottom edges stay inside the work area. For a 1920 px area starting at x
            // 0, a 280 px wide form and pointer x 1800 give min(1820, 1640) = 1640. The left and
            // top edges are not clamped.
            mousePos.Offset(20, 20);

            mousePos.X = Math.Min(mousePos.X, screen.WorkingArea.Left + screen.WorkingArea.Width - Width);
            mousePos.Y = Math.Min(mousePos.Y, screen.WorkingArea.Top + screen.WorkingArea.Height - Height);

            Location = mousePos;
        }

        internal void Render()
        {
            if (DX.Instance.CanRender)
            {
                signalPreview.CalculateSize();
                // The client size follows the preview before the back buffer and viewport are
                // sized from it, so all three match for this frame.
                ClientSize = new Size(signalPreview.Width, signalPreview.Height);

                DX.Instance.LastDiagram = this;

                DX.Instance.BeginScene(this);
                DX.Instance.UpdateBackBufferSize(ClientSize.Width, ClientSize.Height);
                DX.Instance.SetViewPort(ClientSize.Width, ClientSize.Height);
                signalPreview.Render();
                DX.Instance.EndScene();
                DX.Instance.Present();
            }
        }

        // Framework methods

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render();
        }

        void OnTimerTick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps it from firing again while the window is hidden;
            // ShowAtMousePosition starts it again.
            timer.Stop();
            Hide();
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 10000;
            this.timer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(280, 138);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PreviewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        // Instance Fields

        System.Windows.Forms.Timer timer;
        IContainer components;
        readonly SignalPreview signalPreview = new SignalPreview();
    }
}
