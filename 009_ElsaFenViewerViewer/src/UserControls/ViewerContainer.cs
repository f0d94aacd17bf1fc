/*
 * Hosts one viewer control of type TV, created through the overridable CreateViewer, above which
 * sits a hidden info bar. The viewer reaches back into the container through two paths: a
 * child-focus delegate and the show/hide info bar callbacks. When the viewer reports that a child
 * has focus, the container stores the flag and repaints, drawing a focus rectangle around its
 * whole client area. Painting is done entirely in OnPaint, which clears to the control color,
 * because background painting is suppressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Controls;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class ViewerContainer<T, TV> : UserControl where T : IBaseData where TV : ViewerBase<T>, new()
    {
        private readonly Infobar infobar;
        private bool childFocus;
        private IContainer components = null;

        public ViewerContainer()
        {
            SetControlStyle();
            InitializeComponent();
            // Init runs before the infobar is assigned, so its callbacks must not be called until
            // the constructor has finished.
            Init();

            this.infobar = new Infobar()
            {
                Dock = DockStyle.Top,
                Visible = false
            };
            // The Fill-docked viewer is added before the Top-docked infobar so that the infobar
            // docks first and the viewer takes the space left below it; reversing the order would
            // let the viewer cover the bar.
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.infobar);
        }

        /// <summary>
        /// Setting the flag repaints so the focus rectangle appears or disappears at once.
        /// </summary>
        public bool ChildFocus
        {
            get
            {
                return this.childFocus;
            }
            set
            {
                this.childFocus = value;
                this.Invalidate();
            }
        }

        public TV Viewer { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ClearBackGround(e);
            DrawFocusRect(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Do not draw background, because of performance issues
        }

        /// <summary>
        /// Repainting on resize redraws the focus rectangle to fit the new client area.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        protected void SetControlStyle()
        {
            // With AllPaintingInWmPaint and the empty OnPaintBackground, OnPaint alone must fill
            // the control, which ClearBackGround does.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Has the same effect as the ChildFocus setter; it is handed to the viewer as its
        /// ChildFocusHandler.
        /// </summary>
        protected void OnChildFocus(object v, EventArgs<bool> e)
        {
            this.childFocus = e.Data;
            this.Invalidate();
        }

        /// <summary>
        /// This is called from the constructor through Init, so an override runs before the derived
        /// class's constructor body and cannot rely on fields that body sets.
        /// </summary>
        protected virtual TV CreateViewer()
        {
            TV viewer = new TV();
            viewer.Dock = DockStyle.Fill;
            viewer.ChildFocusHandler = new ChildFocusDelegate(OnChildFocus);
            viewer.Padding = Padding.Empty;
            return viewer;
        }
        private void ClearBackGround(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
        }

        private void Init()
        {
            this.Viewer = CreateViewer();
            this.Viewer.SetShowInfobarCallback(OnShowInfobar);
            this.Viewer.SetHideInfobarCallback(OnHideInfobar);
        }

        private void OnShowInfobar(string value)
        {
            this.infobar.Show(value);
        }

        private void OnHideInfobar()
        {
            this.infobar.Hide();
        }

        private void DrawFocusRect(PaintEventArgs e)
        {
            if (this.childFocus)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, this.ClientRectangle);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (components == null)
            {
                components = new Container();
            }
            if (disposing)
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
            this.SuspendLayout();
            // 
            // ViewerContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ViewerContainer";
            this.Size = new System.Drawing.Size(580, 341);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
