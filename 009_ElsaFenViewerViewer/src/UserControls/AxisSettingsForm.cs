/*
 * A tool window that edits the axis settings of whichever signal the viewer shows, using one
 * AxisControlBase per axis (X, Y, Z) and a check box for synchronous axes. Apart from
 * SynchronousAxesChange, its public events are forwarding accessors: subscribing attaches the
 * handler directly to the matching axis control, so the axis controls raise them and the form does
 * not. SetSignal caches the signal and its coordinate system, re-initialises the axis controls
 * only when the coordinate system object changes, and resizes the window so that it shows only the
 * axes that system has. UpdateAxis then pushes later axis changes into the matching control, but
 * only while a coordinate system is cached; Reset clears that cache and disables the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Form to set the settings for the axis.
    /// </summary>
    public class AxisSettingsForm : ToolWindowForm, IAxisSettingsForm
    {
        /// <summary>
        /// Coordinate system of the last non-null signal. SetSignal compares it by reference to
        /// skip re-initialisation. It is null before any signal and after Reset, and while it is
        /// null UpdateAxis does nothing.
        /// </summary>
        private ICoordinateSystemBase _currentCoordinateSystem;
        /// <summary>
        /// Last signal passed to SetSignal, which may be null. UpdateAxis uses its concrete type to
        /// choose the flag it passes to the axis controls.
        /// </summary>
        private IBaseData _currentSignal;
        /// <summary>
        /// The Z control is shown only for 3D coordinate systems (see SetSize), but it is still
        /// initialised and reset along with the others.
        /// </summary>
        private AxisControlBase _axisControlZ;
        private AxisControlBase _axisControlY;
        private AxisControlBase _axisControlX;
        /// <summary>
        /// Holds the sync check box; its height is part of the window height that SetSize computes.
        /// </summary>
        private Panel _panelSynchronous;
        /// <summary>
        /// Its Checked state is the only storage behind SynchronousAxes.
        /// </summary>
        private CheckBox _checkBoxSync;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="AxisSettingsForm" /> Klasse.
        /// </summary>
        public AxisSettingsForm(SignalDescription titleResource)
        {
            // Set before the designer code runs; SetResources reads it to look up the part of the
            // window title that depends on the signal.
            TitleResourceName = titleResource;

            InitializeComponent();

            // This must follow InitializeComponent, because the property writes to the check box
            // that the designer code creates.
            SynchronousAxes = Options.Options.Instance.ViewerOptions.SynchronousAxes;
            MakeBorderless();
        }

        /// <summary>
        /// Occurs when [X axis automatic scale changed].
        /// </summary>
        public event StateChanged XAxisAutoScaleChanged
        {
            // The form keeps no handler list of its own, so removing a handler only works if the
            // same delegate instance is passed to the X control again.
            add { _axisControlX.AutoScaleChanged += value; }
            remove { _axisControlX.AutoScaleChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y axis automatic scale changed].
        /// </summary>
        public event StateChanged YAxisAutoScaleChanged
        {
            add { _axisControlY.AutoScaleChanged += value; }
            remove { _axisControlY.AutoScaleChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z axis automatic scale changed].
        /// </summary>
        public event StateChanged ZAxisAutoScaleChanged
        {
            add { _axisControlZ.AutoScaleChanged += value; }
            remove { _axisControlZ.AutoScaleChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X axis logarithm changed].
        /// </summary>
        public event StateChanged XAxisLogChanged
        {
            add { _axisControlX.LogChanged += value; }
            remove { _axisControlX.LogChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y axis logarithm changed].
        /// </summary>
        public event StateChanged YAxisLogChanged
        {
            add { _axisControlY.LogChanged += value; }
            remove { _axisControlY.LogChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z axis logarithm changed].
        /// </summary>
        public event StateChanged ZAxisLogChanged
        {
            add { _axisControlZ.LogChanged += value; }
            remove { _axisControlZ.LogChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X boundary maximum changed].
        /// </summary>
        public event DoubleValueChanged XBoundMaximumChanged
        {
            add { _axisControlX.MaxBoundChanged += value; }
            remove { _axisControlX.MaxBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y boundary maximum changed].
        /// </summary>
        public event DoubleValueChanged YBoundMaximumChanged
        {
            add { _axisControlY.MaxBoundChanged += value; }
            remove { _axisControlY.MaxBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z boundary maximum changed].
        /// </summary>
        public event DoubleValueChanged ZBoundMaximumChanged
        {
            add { _axisControlZ.MaxBoundChanged += value; }
            remove { _axisControlZ.MaxBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X boundary minimum changed].
        /// </summary>
        public event DoubleValueChanged XBoundMinimumChanged
        {
            add { _axisControlX.MinBoundChanged += value; }
            remove { _axisControlX.MinBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y boundary minimum changed].
        /// </summary>
        public event DoubleValueChanged YBoundMinimumChanged
        {
            add { _axisControlY.MinBoundChanged += value; }
            remove { _axisControlY.MinBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z boundary minimum changed].
        /// </summary>
        public event DoubleValueChanged ZBoundMinimumChanged
        {
            add { _axisControlZ.MinBoundChanged += value; }
            remove { _axisControlZ.MinBoundChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X axis decimal changed].
        /// </summary>
        public event IntValueChanged XDecimalPlacesChanged
        {
            add { _axisControlX.DecimalPlacesChanged += value; }
            remove { _axisControlX.DecimalPlacesChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y axis decimal changed].
        /// </summary>
        public event IntValueChanged YDecimalPlacesChanged
        {
            add { _axisControlY.DecimalPlacesChanged += value; }
            remove { _axisControlY.DecimalPlacesChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z axis decimal changed].
        /// </summary>
        public event IntValueChanged ZDecimalPlacesChanged
        {
            add { _axisControlZ.DecimalPlacesChanged += value; }
            remove { _axisControlZ.DecimalPlacesChanged -= value; }
        }

        /// <summary>
        /// Occurs when [perform axis action].
        /// </summary>
        public event PerformAxisAction PerformAxisAction
        {
            // One handler is attached to all three axis controls, so it runs for an action on any
            // axis and must tell the axes apart from its own arguments; remove detaches it from
            // all three.
            add
            {
                _axisControlX.PerformAxisAction += value;
                _axisControlY.PerformAxisAction += value;
                _axisControlZ.PerformAxisAction += value;
            }
            remove
            {
                _axisControlX.PerformAxisAction -= value;
                _axisControlY.PerformAxisAction -= value;
                _axisControlZ.PerformAxisAction -= value;
            }
        }

        /// <summary>
        /// Occurs when [synchronous axes change].
        /// </summary>
        public event StateChanged SynchronousAxesChange;

        /// <summary>
        /// Occurs when [X unit changed].
        /// </summary>
        public event UnitChanged XUnitChanged
        {
            add { _axisControlX.UnitChanged += value; }
            remove { _axisControlX.UnitChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y unit changed].
        /// </summary>
        public event UnitChanged YUnitChanged
        {
            add { _axisControlY.UnitChanged += value; }
            remove { _axisControlY.UnitChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z unit changed].
        /// </summary>
        public event UnitChanged ZUnitChanged
        {
            add { _axisControlZ.UnitChanged += value; }
            remove { _axisControlZ.UnitChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X zoom maximum changed].
        /// </summary>
        public event DoubleValueChanged XZoomMaximumChanged
        {
            add { _axisControlX.MaxZoomChanged += value; }
            remove { _axisControlX.MaxZoomChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y zoom maximum changed].
        /// </summary>
        public event DoubleValueChanged YZoomMaximumChanged
        {
            add { _axisControlY.MaxZoomChanged += value; }
            remove { _axisControlY.MaxZoomChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z zoom maximum changed].
        /// </summary>
        public event DoubleValueChanged ZZoomMaximumChanged
        {
            add { _axisControlZ.MaxZoomChanged += value; }
            remove { _axisControlZ.MaxZoomChanged -= value; }
        }

        /// <summary>
        /// Occurs when [X zoom minimum changed].
        /// </summary>
        public event DoubleValueChanged XZoomMinimumChanged
        {
            add { _axisControlX.MinZoomChanged += value; }
            remove { _axisControlX.MinZoomChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Y zoom minimum changed].
        /// </summary>
        public event DoubleValueChanged YZoomMinimumChanged
        {
            add { _axisControlY.MinZoomChanged += value; }
            remove { _axisControlY.MinZoomChanged -= value; }
        }

        /// <summary>
        /// Occurs when [Z zoom minimum changed].
        /// </summary>
        public event DoubleValueChanged ZZoomMinimumChanged
        {
            add { _axisControlZ.MinZoomChanged += value; }
            remove { _axisControlZ.MinZoomChanged -= value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [synchronous axes].
        /// </summary>
        public bool SynchronousAxes
        {
            // In WinForms, CheckedChanged fires only when the value actually changes, so setting
            // the property to its current value does not raise SynchronousAxesChange.
            get { return _checkBoxSync.Checked; }
            set { _checkBoxSync.Checked = value; }
        }

        /// <summary>
        /// Initialises the axes.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        /// <param name="allowLogXaxis">if set to <c>true</c> [allow log xaxis].</param>
        /// <param name="allowLogYAxis">if set to <c>true</c> [allow log y axis].</param>
        /// <param name="allowValueEditing">if set to <c>true</c> [allow value editing].</param>
        /// <exception cref="System.ArgumentNullException">coordinateSystem</exception>
        public void InitAxes(
            ICoordinateSystemBase coordinateSystem,
            bool allowLogXaxis,
            bool allowLogYAxis,
            bool allowValueEditing)
        {
            // The null check comes before the type tests, so a null never reaches the type casts
            // below.
            if(coordinateSystem == null)
            {
                throw new ArgumentNullException("coordinateSystem");
            }

            // A 2D system initialises X and Y. A system of neither type leaves all axis controls
            // as they were, and only the check box line below takes effect.
            CoordinateSystem2D cs2D = coordinateSystem as CoordinateSystem2D;
            if(cs2D != null)
            {
                _axisControlX.Init(cs2D.XAxis, allowLogXaxis, allowValueEditing);
                _axisControlY.Init(cs2D.YAxis, allowLogYAxis, allowValueEditing);
            }

            CoordinateSystem3D cs3D = coordinateSystem as CoordinateSystem3D;
            if(cs3D != null)
            {
                // The Z axis is never offered a logarithmic scale, whatever the caller allows for
                // X and Y.
                _axisControlZ.Init(cs3D.ZAxis, false, allowValueEditing);
            }

            // Synchronous axes can be toggled only when values are editable; the current Checked
            // state is kept either way.
            _checkBoxSync.Enabled = allowValueEditing;
        }

        /// <summary>
        /// Initialises the decimal places.
        /// </summary>
        /// <param name="count">The count.</param>
        public void InitDecimalPlaces(int count)
        {
            // The same count goes to all three controls, including the Z control when it is
            // hidden.
            _axisControlX.InitDecimalPlaces(count);
            _axisControlY.InitDecimalPlaces(count);
            _axisControlZ.InitDecimalPlaces(count);
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Clearing the cached coordinate system means the next non-null SetSignal always
            // re-initialises the axes, even for the same system as before.
            Enabled = false;
            _currentCoordinateSystem = null;
            _currentSignal = null;

            _axisControlX.Reset();
            _axisControlY.Reset();
            _axisControlZ.Reset();
        }

        /// <summary>
        /// Sets the signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        public void SetSignal(IBaseData signal)
        {
            // A null signal is stored and disables the window, but the old coordinate system stays
            // cached and the controls keep their values and size.
            _currentSignal = signal;

            Enabled = _currentSignal != null;

            if(_currentSignal != null)
            {
                // The check is by reference. Example: switching between two signals that share one
                // coordinate system object skips InitAxes, so the log and editing flags are not
                // worked out again even if the display type has changed.
                if(!ReferenceEquals(_currentCoordinateSystem, signal.CoordinateSystem))
                {
                    _currentCoordinateSystem = signal.CoordinateSystem;
                    // Log X is allowed only for a Spectrum; log Y only for a Spectrum not shown as
                    // Spectrogram2D; value editing is disabled only for an OrbitSignal.
                    InitAxes(
                        _currentCoordinateSystem,
                        signal is ElsaFen.Viewer.Viewer.SignalContainers.Spectrum,
                        signal.CurrentDisplayType != DisplayTypes.Spectrogram2D &&
                        signal is ElsaFen.Viewer.Viewer.SignalContainers.Spectrum,
                        !(_currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.OrbitSignal));
                }

                // Runs on every non-null signal, even when the coordinate system is unchanged.
                SetSize(signal);
            }
        }

        /// <summary>
        /// Updates the axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="change">The change.</param>
        public void UpdateAxis(IAxisBase axis, AxisChange change)
        {
            // A null axis throws even when no coordinate system is cached.
            if(axis == null)
            {
                throw new ArgumentNullException("axis");
            }

            // Nothing is shown yet, or Reset has been called, so there is no control to update.
            if(_currentCoordinateSystem == null)
            {
                return;
            }

            // The axis must be of the X type and belong to the cached coordinate system; axes of
            // other systems are ignored. The last argument is true only when the current signal is
            // a TimeSignal or a Spectrum.
            if(axis is ElsaFen.Viewer.Viewer.Axes.XAxis && _currentCoordinateSystem.HasAxis(axis))
            {
                _axisControlX.UpdateValues(
                    axis,
                    change,
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.TimeSignal ||
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.Spectrum);
            }
            else if(axis is ElsaFen.Viewer.Viewer.Axes.YAxis && _currentCoordinateSystem.HasAxis(axis))
            {
                // Reached only when the X test failed; within this else-if chain the first
                // matching axis type wins.
                _axisControlY.UpdateValues(
                    axis,
                    change,
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.TimeSignal ||
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.Spectrum);
            }
            else if(axis is ElsaFen.Viewer.Viewer.Axes.ZAxis && _currentCoordinateSystem.HasAxis(axis))
            {
                _axisControlZ.UpdateValues(
                    axis,
                    change,
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.TimeSignal ||
                    _currentSignal is ElsaFen.Viewer.Viewer.SignalContainers.Spectrum);
            }
        }

        /// <summary>
        /// Sets the resources.
        /// </summary>
        protected override void SetResources()
        {
            // The title is the localized axes caption, " - ", then the resource string for
            // TitleResourceName.
            base.SetResources();

            Text = Strings.ViewerAxes + " - " + LibInternal.Globalization.ResourceHelper.StringResourceHelper.GetResourceString(TitleResourceName);
            _checkBoxSync.Text = Strings.ViewerSynchronousAxes;
            _axisControlX.Text = Strings.ViewerXAxis;
            _axisControlY.Text = Strings.ViewerYAxis;
            _axisControlZ.Text = Strings.ViewerZAxis;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxSync control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UltraCheckEditorSyncCheckedChanged(object sender, EventArgs e)
        {
            // Subscribers receive the new checked state wrapped in EventArgs<bool>; when there are
            // no subscribers the change is only local.
            if(SynchronousAxesChange != null)
            {
                SynchronousAxesChange(this, new EventArgs<bool>(_checkBoxSync.Checked));
            }
        }

        /// <summary>
        /// Sets the size.
        /// </summary>
        /// <param name="signal">The signal.</param>
        private void SetSize(IBaseData signal)
        {
            // Width is kept and height is rebuilt from scratch: the X control, the sync panel and
            // the top and bottom padding are always counted. With the designer heights of 123 and
            // 25, a 2D signal gives 123 + 25 + 123 = 271, and a 3D signal that is not orbit gives
            // 394, each plus padding.
            Size newSize = new Size(Width, _axisControlX.Height + _panelSynchronous.Height + Padding.Bottom +
                Padding.Top);

            // Only orbit coordinate systems hide the Y control.
            bool horyVisible = !(signal.CoordinateSystem is ElsaFen.Viewer.Viewer.CoordinateSystems.CoordinateSystemOrbit);
            if(horyVisible)
            {
                newSize.Height += _axisControlY.Height;
            }

            bool axisZVisible = signal.CoordinateSystem is ElsaFen.Viewer.Viewer.CoordinateSystems.CoordinateSystem3D;
            if(axisZVisible)
            {
                newSize.Height += _axisControlZ.Height;
            }

            // The size is applied before the visibility changes; the controls are docked to the
            // top, so the hidden ones simply drop out of the stack.
            Size = newSize;

            _axisControlY.Visible = horyVisible;
            _axisControlZ.Visible = axisZVisible;
        }

        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) 
        {
            base.Dispose(disposing);
        }
		
        //HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        //Sie kann mit dem Windows Form-Designer modifiziert werden.  
        //Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _axisControlY = new ElsaFen.Viewer.Viewer.UserControls.AxisControlBase();
            _panelSynchronous = new System.Windows.Forms.Panel();
            _checkBoxSync = new System.Windows.Forms.CheckBox();
            _axisControlZ = new ElsaFen.Viewer.Viewer.UserControls.AxisControlBase();
            _axisControlX = new ElsaFen.Viewer.Viewer.UserControls.AxisControlBase();
            _panelSynchronous.SuspendLayout();
			SuspendLayout();
			// 
			// buttonClose
			// 
			buttonClose.FlatAppearance.BorderColor = Color.FromArgb(255, 255, 255);
			buttonClose.FlatAppearance.BorderSize = 0;
			buttonClose.Location = new System.Drawing.Point(580, 10);
			toolTip.SetToolTip(buttonClose, "Schließen");
			// 
			// axisControlY
			// 
			_axisControlY.AutoSize = true;
			_axisControlY.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_axisControlY.AxisType = AxisType.Vertical;
			_axisControlY.Dock = DockStyle.Top;
			_axisControlY.EnableCallbacks = false;
			_axisControlY.Location = new System.Drawing.Point(10, 163);
			_axisControlY.Margin = new Padding(0);
			_axisControlY.Name = "axisControlY";
			_axisControlY.Size = new System.Drawing.Size(590, 123);
			_axisControlY.TabIndex = 0;
			_axisControlY.TabStop = false;
			// 
			// panelSynchronous
			// 
			_panelSynchronous.Controls.Add(_checkBoxSync);
			_panelSynchronous.Dock = DockStyle.Top;
			_panelSynchronous.Location = new System.Drawing.Point(10, 409);
			_panelSynchronous.Margin = new Padding(0);
			_panelSynchronous.Name = "panelSynchronous";
			_panelSynchronous.Size = new System.Drawing.Size(590, 25);
			_panelSynchronous.TabIndex = 3;
			// 
			// checkBoxSync
			// 
			_checkBoxSync.Location = new System.Drawing.Point(0, 0);
			_checkBoxSync.Margin = new Padding(0);
			_checkBoxSync.Name = "checkBoxSync";
			_checkBoxSync.Size = new System.Drawing.Size(130, 25);
			_checkBoxSync.TabIndex = 0;
			_checkBoxSync.Text = "Synchronous axes";
			_checkBoxSync.CheckedChanged += UltraCheckEditorSyncCheckedChanged;
			// 
			// axisControlZ
			// 
			_axisControlZ.AutoSize = true;
			_axisControlZ.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_axisControlZ.AxisType = AxisType.Depth;
			_axisControlZ.Dock = DockStyle.Top;
			_axisControlZ.EnableCallbacks = false;
			_axisControlZ.Location = new System.Drawing.Point(10, 286);
			_axisControlZ.Margin = new Padding(0);
			_axisControlZ.Name = "axisControlZ";
			_axisControlZ.Size = new System.Drawing.Size(590, 123);
			_axisControlZ.TabIndex = 0;
			_axisControlZ.TabStop = false;
			// 
			// axisControlX
			// 
			_axisControlX.AutoSize = true;
			_axisControlX.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_axisControlX.AxisType = AxisType.Horizontal;
			_axisControlX.Dock = DockStyle.Top;
			_axisControlX.EnableCallbacks = false;
			_axisControlX.Location = new System.Drawing.Point(10, 40);
			_axisControlX.Margin = new Padding(0);
			_axisControlX.Name = "axisControlX";
			_axisControlX.Size = new System.Drawing.Size(590, 123);
			_axisControlX.TabIndex = 0;
			_axisControlX.TabStop = false;
			// 
			// AxisSettingsForm
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = SystemColors.Window;
			ClientSize = new System.Drawing.Size(610, 444);
			Controls.Add(_panelSynchronous);
			Controls.Add(_axisControlZ);
			Controls.Add(_axisControlY);
			Controls.Add(_axisControlX);
			ForeColor = Color.FromArgb(23, 23, 23);
			Name = "AxisSettingsForm";
			Controls.SetChildIndex(buttonClose, 0);
			Controls.SetChildIndex(_axisControlX, 0);
			Controls.SetChildIndex(_axisControlY, 0);
			Controls.SetChildIndex(_axisControlZ, 0);
			Controls.SetChildIndex(_panelSynchronous, 0);
			_panelSynchronous.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
        #endregion

        /// <summary>
        /// These explicit interface members route to the Form's own events and properties, so code
        /// that holds only IToolWindowForm still works with this window.
        /// </summary>
        event FormClosedEventHandler IToolWindowForm.FormClosed 
        {
            add { base.FormClosed += value; }
            remove { base.FormClosed -= value; }
        }

        event EventHandler IToolWindowForm.Closed
        {
            add { base.Closed  += value; }
            remove { base.Closed -= value; }
        }

        event EventHandler IToolWindowForm.Activated
        {
            add { base.Activated += value; }
            remove { base.Activated -= value; }
        }

        /// <summary>
        /// Reads and writes the Form's location directly, with no extra logic.
        /// </summary>
        Point IToolWindowForm.Location
        {
            get { return base.Location;  }
            set { base.Location = value; }
        }

        /// <summary>
        /// Size is also set by SetSize, so a caller setting it through the interface can be
        /// overridden by the next SetSignal.
        /// </summary>
        Size IToolWindowForm.Size
        {
            get { return base.Size;  }
            set { base.Size = value; }
        }

        void IToolWindowForm.BringToFront()
        {
            BringToFront();
        }
    }
}
