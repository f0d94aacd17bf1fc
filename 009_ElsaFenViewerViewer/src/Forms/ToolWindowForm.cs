/*
 * Base class for the viewer's tool windows: a form with no taskbar entry that closes on Escape and
 * can be shown at a given point or centred over the main form. Both Show overloads wrap the
 * repositioning in NativeMethods.Suspend and Resume on the handle. They call the owner-taking Show
 * only while the window is hidden, so a visible window is only moved.
 * BringToFrontWithoutActivation raises the window through SetWindowPos without taking focus.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Basics.OSTools;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class ToolWindowForm : NuFormGlobalization, IToolWindowForm
    {
        //Constructors

        public ToolWindowForm()
        {
            InitializeComponent();

            DefaultBorderStyle = FormBorderStyle.SizableToolWindow;
        }


        public SignalDescription TitleResourceName { get; set; }

        #region IToolWindowForm Members

        event FormClosedEventHandler IToolWindowForm.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }

        event EventHandler IToolWindowForm.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        event EventHandler IToolWindowForm.Activated
        {
            add { Activated += value; }
            remove { Activated -= value; }
        }

        Point IToolWindowForm.Location
        {
            get { return Location; }
            set { Location = value; }
        }

        Size IToolWindowForm.Size
        {
            get { return Size; }
            set { Size = value; }
        }

        void IToolWindowForm.BringToFront()
        {
            BringToFront();
        }

        #endregion

        public void Show(Point? location)
        {
            // Reading Handle creates the window handle if it does not exist yet, so the suspend
            // also works before the first show.
            NativeMethods.Suspend(this.Handle);
            this.StartPosition = FormStartPosition.Manual;

            var mainForm = SystemHelper.GetMainForm();
            if (location.HasValue)
            {
                this.Location = location.Value;
            }
            else if (mainForm != null)
            {
                // Centring example: a main form at left 100 and width 1000 with a 400 px wide
                // window gives x = 100 + (1000 - 400) / 2 = 400. With no location and no main
                // form, the location stays as it is.
                this.Location = new Point(mainForm.Left + (mainForm.Width - this.Width) / 2, mainForm.Top + (mainForm.Height - this.Height) / 2);
            }

            if (!this.Visible)
            {
                // The main form becomes the owner; when it is null, the window is shown without an
                // owner.
                base.Show(mainForm);
            }
            NativeMethods.Resume(this.Handle);
        }

        public void Show(Point? location, Size? size)
        {
            NativeMethods.Suspend(this.Handle);
            var mainForm = SystemHelper.GetMainForm();
            this.StartPosition = FormStartPosition.Manual;
            if (location.HasValue)
            {
                this.Location = location.Value;
            }
            else if (mainForm != null)
            {
                // The centre is computed from the current size, before the optional size below is
                // applied.
                this.Location = new Point(mainForm.Left + (mainForm.Width - this.Width) / 2, mainForm.Top + (mainForm.Height - this.Height) / 2);
            }

            if (size.HasValue)
            {
                this.Size = size.Value;
            }

            if (!this.Visible)
            {
                base.Show(mainForm);
            }
            NativeMethods.Resume(this.Handle);
        }

        public void BringToFrontWithoutActivation()
        {
            // HWND_TOP (0) is passed as the insert-after handle and SWP_SHOWWINDOW is set, while
            // size, position and focus are left unchanged.
            int insertAfter = 0;
            SWP flags = SWP.NOACTIVATE | SWP.NOSIZE | SWP.NOMOVE | SWP.SHOWWINDOW;
            SetWindowPos(Handle, insertAfter, 0, 0, 0, 0, (int)flags);
        }

        /// <summary>
        /// A thin static wrapper over NativeMethods.SetWindowPos that passes the flags as an int.
        /// </summary>
        static void SetWindowPos(IntPtr handle, int insertAfter, int x, int y, int cx, int cy, int flags)
        {
            NativeMethods.SetWindowPos(handle, insertAfter, x, y, cx, cy, flags);
        }

        void ToolWindowFormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, routes keys here before the focused child
            // control, so Escape closes the window from any control; setting Handled stops further
            // processing of the key.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
        
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ToolWindowForm
            // 
            this.KeyPreview = true;
            this.Name = "ToolWindowForm";
            this.ShowInTaskbar = false;
            this.Text = "ToolWindowForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToolWindowFormKeyDown);
            this.ResumeLayout(false);
        }
    }
}
