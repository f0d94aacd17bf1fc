/*
 * UserControl counterpart of the form base class: it calls SetResources on load and on every
 * culture change, and derived controls override SetResources. At design time the constructor stops
 * before creating the culture helper or subscribing to Disposed. ScaleControl records the latest
 * DPI scale factor, and ScaleX/ScaleY convert design-size values with it. The message box wrapper
 * is created on first use, while the license service is looked up again on every access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;

namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    /// <summary>
    /// Base class for each memeber of the viewer hierarchie
    /// </summary>
    public class UserControlGlobalization
        : UserControl,
            ICultureChange
    {
        private IMessageBox messageBoxContainer;

        /// <summary>
        /// Starts at 1,1, so ScaleX and ScaleY return their input unchanged until ScaleControl
        /// runs.
        /// </summary>
        private SizeF scale = new SizeF(1f, 1f);

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        protected UserControlGlobalization()
        {
            SetStyle( ControlStyles.OptimizedDoubleBuffer, true );

            InitializeComponent( );

            Margin = Padding.Empty;

            // In the designer no culture helper exists; DisposeCultureHelper's null check covers
            // that case.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            CultureHelper = new CultureChangedHelper(OnCultureChanged);
            Disposed += OnDisposed;
        }

        #endregion Constructor

        #region Properties

        protected CultureChangedHelper CultureHelper { get; set; }

        /// <summary>
        /// Resolved from ServiceAggregator on every read and not cached.
        /// </summary>
        protected IViewerLicense ViewerLicense => ServiceAggregator.Get< IViewerLicense >( );

        /// <summary>
        /// Created on first read unless another implementation is assigned first.
        /// </summary>
        protected IMessageBox MessageBoxContainer
        {
            get => messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer());
            set => messageBoxContainer = value;
        }

        #endregion Properties

        #region Interface

        public CultureChangedDelegate GetCultureChangeCallback()
        {
            return OnCultureChanged;
        }

        #endregion Interface

        #region Methods

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Stores only the most recent factor; values from earlier calls are not combined.
            scale = factor;

            base.ScaleControl(factor, specified);
        }

        protected int ScaleX( int value )
        {
            // The cast truncates: 10 at a factor of 1.25 gives 12.5, which becomes 12.
            return (int)( value * scale.Width );
        }

        protected int ScaleY(int value)
        {
            return (int)( value * scale.Height );
        }

        /// <summary>
        /// Float variants keep the fractional part, so 10 at 1.25 gives 12.5.
        /// </summary>
        protected float ScaleX(float value)
        {
            return value * scale.Width;
        }

        protected float ScaleY(float value)
        {
            return value * scale.Height;
        }

        protected virtual void OnCultureChanged(CultureInfo culture)
        {
	        SetResources();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad( e );

            SetResources( );
        }

        protected virtual void SetResources()
        {
        }

        #endregion Methods

        #region Eventhandling

        private void OnDisposed(object sender, EventArgs e)
        {
            DisposeCultureHelper( );
        }

        #endregion Eventhandling

        #region Cleanup

        private void DisposeCultureHelper()
        {
            if (CultureHelper == null)
            {
	            return;
            }

            CultureHelper.Dispose( );
            CultureHelper = null;
        }

        #endregion Cleanup

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose( );
            }
            // Set to null after disposal so later calls find nothing to dispose.
            components = null;

            DisposeCultureHelper();

            base.Dispose( disposing );
        }

        #endregion Overrides

        #region Windows form designer-generated code

        private void InitializeComponent()
        {
            SuspendLayout();
            //
            // UserControlGlobalization
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = nameof(UserControlGlobalization);
            ResumeLayout(false);

        }

        #endregion Windows form designer-generated code

        private System.ComponentModel.IContainer components;
    }
}
