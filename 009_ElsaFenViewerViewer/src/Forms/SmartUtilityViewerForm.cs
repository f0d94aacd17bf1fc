/*
 * The viewer's main window: a borderless form, maximized at start, filled by one ViewerEngine that
 * hosts up to 32 tabbed pages. At construction it registers itself as the global main form and
 * registers a license service, and the engine calls back into ViewerEngineNewPageRequested, where
 * a dialog chooses a database page or a file-system page. Page creation is wrapped in the engine's
 * Suspend and Resume. Size and window-state changes trigger ResetLayout, and activation moves the
 * engine's floating forms to the foreground or background. Closing logs a stop message, and
 * OnClosed clears the global main form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UILists;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class SmartUtilityViewerForm : NuFormGlobalization, ISmartUtilityViewerForm
    {
        /// <summary>
        /// Created on the first read of ObjectFactory unless one was injected; database pages
        /// created through the dialog receive this same instance.
        /// </summary>
        IObjectFactory objectFactory;

        FormWindowState lastWindowState;
        Size oldSize;
        /// <summary>
        /// Starts at 1 and is raised before each title is formatted, so the first dialog proposes
        /// page 2; it also rises when the dialog is cancelled.
        /// </summary>
        int newPageCounter = 1;
        ViewerEngine viewerEngine;

        public SmartUtilityViewerForm()
        {
            GlobalChangeDelegator.Instance.MainForm = this;

            UnscaledPadding = new Padding(6, 40, 6, 6);

            var su = new SuViewerLicense();
            // The license service is registered before InitializeComponent creates the engine.
            ServiceAggregator.Add<IViewerLicense>(su);

            InitializeComponent();

            lastWindowState = WindowState;

            GlobalChangeDelegator.Instance.Log(LoggerLevels.Info, string.Format(@"Start: SmartUtilityViewer {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

            // This must follow InitializeComponent, which creates the engine and sets
            // NewPageRequested to null.
            viewerEngine.NewPageRequested = ViewerEngineNewPageRequested;

            MakeBorderless();
        }

        public Form Form
        {
            get { return this; }
        }

        public IObjectFactory ObjectFactory
        {
            get
            {
                // The ?? assignment stores the new factory, so later reads return the same
                // instance.
                return objectFactory ?? (objectFactory = new ObjectFactory());
            }
            set { objectFactory = value; }
        }

        public void AddPage(System.Collections.Generic.Dictionary<string, MeasurementHelperBase> fileNames)
        {
            try
            {
                // Suspend is undone in finally, so the engine resumes even when no page is created
                // or Init throws. Unlike AddPage<T>, this path does not refresh the add-page
                // button visibility.
                viewerEngine.Suspend();

                SmartCheckPage page = viewerEngine.AddPage<SmartCheckPage>(viewerEngine.GetNewPageName());

                if (page == null)
                {
                    return;
                }
                page.Init(fileNames);
            }
            finally
            {
                viewerEngine.Resume();
            }
        }

        /// <summary>
        /// Opens a page that browses the file system for measurement files, the page the new-page
        /// dialog offers beside the database page. A title of null keeps the engine's page name.
        /// Nothing is added once the engine's page limit is reached.
        /// </summary>
        public void AddFilePage(string title = null)
        {
            FileViewerPage page = AddPage<FileViewerPage>();
            if (page == null)
            {
                return;
            }

            if (title != null)
            {
                viewerEngine.CurrentPage.TabPage.Text = title;
            }

            page.Init();
        }

        protected override void SetResources()
        {
            TitleResource = "SmartUtilityViewer";
            Icon = ImageResourceHelper.GetViewerResourceIcon();
            base.SetResources();
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            // oldSize is captured in OnResizeBegin; a drag that only moves the window leaves the
            // size unchanged and skips the relayout.
            if (oldSize != Size)
            {
                viewerEngine.ResetLayout();
            }

            base.OnResizeEnd(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Maximize, minimize and restore change the window state without a resize drag, so
            // they are caught here instead of in OnResizeEnd.
            if (WindowState != lastWindowState)
            {
                lastWindowState = WindowState;
                viewerEngine.ResetLayout();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            GlobalChangeDelegator.Instance.MainForm = null;
        }

        protected override void OnShown(EventArgs e)
        {
            // Resynchronized when shown, so OnResize reacts only to state changes made after this
            // point.
            lastWindowState = WindowState;
            base.OnShown(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            viewerEngine.ResetLayout();
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            oldSize = Size;
            base.OnResizeBegin(e);
        }

        T AddPage<T>() where T : Page
        {
            try
            {
                viewerEngine.Suspend();
                return viewerEngine.AddPage<T>(viewerEngine.GetNewPageName());
            }
            finally
            {
                viewerEngine.Resume();
                // Runs after Resume in every outcome, so the add-page button reflects the current
                // page count even when no page was added.
                viewerEngine.UpdateAddPageButtonVisibility();
            }
        }

        void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalChangeDelegator.Instance.Log(LoggerLevels.Info, string.Format(@"Stop: SmartUtilityViewer {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
        }

        void ViewerEngineNewPageRequested()
        {
            using (IChooseViewerTypeForm dlg = ObjectFactory.CreateChooseViewerTypeForm())
            {
                newPageCounter++;
                dlg.PageTitle = string.Format(Strings.ViewerPage, newPageCounter);
                dlg.DefaultSelection = PageType.SmartUtilityDatabase;

                dlg.AddChoice(PageType.SmartUtilityDatabase);
                dlg.AddChoice(PageType.FileSystem);

                if (dlg.ShowModalDialog() == DialogResult.OK)
                {
                    switch (dlg.PageType)
                    {
                        case PageType.ServicePlatform:
                        // ServicePlatform is never offered as a choice, but it is handled the same
                        // way as the database page.
                        case PageType.SmartUtilityDatabase:
                        {
                            // AddPage returns null at the page limit; then nothing is added.
                            SmartCheckPage page = AddPage<SmartCheckPage>();
                            if (page == null)
                            {
                                return;
                            }

                            page.ObjectFactory = ObjectFactory;
                            // The title goes to the engine's current page after AddPage and before
                            // Init runs; the database page receives this form's factory first.
                            viewerEngine.CurrentPage.TabPage.Text = dlg.PageTitle;
                            page.Init();
                        }
                            break;
                        case PageType.FileSystem:
                            AddFilePage(dlg.PageTitle);
                            break;

                        default:
                            // Any other page type returned by the dialog is rejected with an
                            // exception.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
        }

        void MainFormDeactivate(object sender, EventArgs e)
        {
            // The null-conditional guards against activation events arriving after Dispose has
            // cleared the engine field.
            viewerEngine?.MoveFormsToBackground();
        }

        void MainFormActivated(object sender, EventArgs e)
        {
            viewerEngine?.MoveFormsToForeground();
        }

        protected override void Dispose(bool disposing)
        {
            // The engine is disposed and its field cleared before base disposal; the activation
            // handlers test for that null.
            if (viewerEngine != null)
            {
                viewerEngine.Dispose();
                viewerEngine = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the engine fills the form with MaxPages 32, the form starts maximized,
        /// and the Activated, Deactivate and FormClosing handlers are wired here. NewPageRequested
        /// is left null for the constructor to assign.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartUtilityViewerForm));
            this.viewerEngine = new ElsaFen.Viewer.Viewer.UserControls.ViewerEngine();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(705, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // viewerEngine
            // 
            this.viewerEngine.AllTabsClosed = null;
            this.viewerEngine.BackColor = System.Drawing.SystemColors.Window;
            this.viewerEngine.CurrentPage = null;
            this.viewerEngine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerEngine.Location = new System.Drawing.Point(5, 40);
            this.viewerEngine.Margin = new System.Windows.Forms.Padding(0);
            this.viewerEngine.MaxPages = 32;
            this.viewerEngine.Name = "viewerEngine";
            this.viewerEngine.NewPageRequested = null;
            this.viewerEngine.ShowTabs = true;
            this.viewerEngine.Size = new System.Drawing.Size(709, 442);
            this.viewerEngine.TabIndex = 0;
            this.viewerEngine.TabStop = false;
            // 
            // SmartUtilityViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(719, 487);
            this.Controls.Add(this.viewerEngine);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "SmartUtilityViewerForm";
            this.Padding = new System.Windows.Forms.Padding(5, 40, 5, 5);
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Sizeable = true;
            this.Text = "SU Form";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainFormActivated);
            this.Deactivate += new System.EventHandler(this.MainFormDeactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.Controls.SetChildIndex(this.viewerEngine, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.ResumeLayout(false);

        }

        #region ISmartUtilityViewerForm Members

        /// <summary>
        /// The explicit interface members forward to the form's own members, so callers that hold
        /// only ISmartUtilityViewerForm control the same window.
        /// </summary>
        event EventHandler ISmartUtilityViewerForm.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        FormStartPosition ISmartUtilityViewerForm.StartPosition
        {
            get { return StartPosition; }
            set { StartPosition = value; }
        }

        FormWindowState ISmartUtilityViewerForm.WindowState
        {
            get { return WindowState; }
            set { WindowState = value; }
        }

        int ISmartUtilityViewerForm.Left
        {
            get { return Left; }
            set { Left = value; }
        }

        int ISmartUtilityViewerForm.Top
        {
            get { return Top; }
            set { Top = value; }
        }

        Size ISmartUtilityViewerForm.ClientSize
        {
            get { return ClientSize; }
            set { ClientSize = value; }
        }

        DialogResult ISmartUtilityViewerForm.ShowDialog()
        {
            return ShowDialog();
        }
        #endregion
    }
}
