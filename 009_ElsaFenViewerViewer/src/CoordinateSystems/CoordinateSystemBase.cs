using ElsaFen.LibInternal.Basics;
namespace ElsaFen.Viewer.Viewer.CoordinateSystems
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.Viewer.Viewer.Axes;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Interfaces;
    using ElsaFen.Viewer.Viewer.Planes;
    using ElsaFen.Viewer.Viewer.Structs;
    using ElsaFen.Viewer.Viewer.UpdatableClasses;
    using SharpDX;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

    /// <summary>
    /// Base for all coordinate systems. It owns the three axes, disposing them with itself, and the
    /// plane list. It holds the shown signals, which it links back to itself when an internal
    /// update ends. It also derives zoom state, clipping, screen projection, mouse text, titles and
    /// the highest alarm.
    /// </summary>
    public abstract class CoordinateSystemBase : UpdatableClass, ICoordinateSystemBase, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CoordinateSystemBase"/> class.
        /// </summary>
        protected CoordinateSystemBase()
        {
            // Planes is get-only and created here, so it is never null for the lifetime of the
            // instance.
            this.Planes = new PlaneList();
            this.Visible = true;
            this.ShowTopText = true;
            // TopOffset defaults to 12. RenderCaptionBar is not set here, so it starts as false.
            this.TopOffset = 12f;
        }

        /// <summary>
        /// Apply settings to all axis by using the source axis.
        /// </summary>
        /// <param name="sourceAxis">Source axis</param>
        public abstract void ApplySettingsToAllAxes(AxisBase sourceAxis);

        /// <summary>
        /// Enable extended clipping.
        /// </summary>
        public abstract void EnableClipping();

        /// <summary>
        /// Corrects the upper and lower bounds
        /// </summary>
        public abstract void CorrectBounds();

        /// <summary>
        /// Performs a full unzoom to the original value to show the whole diagram without limits.
        /// </summary>
        public abstract void FullUnzoom();

        /// <summary>
        /// Gets the cursor scale vector.
        /// </summary>
        /// <returns>Scale vector</returns>
        public abstract Vector3 GetCursorScaleVector();

        /// <summary>
        /// Gets the data scale vector.
        /// </summary>
        /// <returns>Scale vector</returns>
        public abstract Vector3 GetDataScaleVector();

        /// <summary>
        /// Gets the data translation vector.
        /// </summary>
        /// <returns>Translation vector</returns>
        public abstract Vector3 GetDataTranslationVector();

        /// <summary>
        /// Gets the hit position under the specified value.
        /// </summary>
        /// <param name="x">X position on screen</param>
        /// <param name="y">Y position on screen</param>
        /// <param name="z">Z position on screen</param>
        /// <returns>Vector3 containing x, y and z position</returns>
        public abstract Vector3 GetHitPosition(int x, int y, double z);

        /// <summary>
        /// Gets the logarithm setting's.
        /// </summary>
        /// <returns>Logarithm object</returns>
        public abstract Logarithm GetLogSettings();

        /// <summary>
        /// Gets the maximum data values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMaximumDataValues();

        /// <summary>
        /// Gets the maximum normalized values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMaximumNormalizedValues();

        /// <summary>
        /// Gets the maximum values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMaximumValues();

        /// <summary>
        /// Gets the minimum data values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMinimumDataValues();

        /// <summary>
        /// Gets the minimum normalized values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMinimumNormalizedValues();

        /// <summary>
        /// Gets the minimum values.
        /// </summary>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetMinimumValues();

        /// <summary>
        /// Gets the units as string.
        /// </summary>
        /// <returns>Title string</returns>
        public abstract string GetUnitsAsString();

        /// <summary>
        /// Gets the values at the specified value.
        /// </summary>
        /// <param name="x">X position on screen</param>
        /// <param name="y">Y position on screen</param>
        /// <param name="z">Z position on screen</param>
        /// <returns>Tripel object</returns>
        public abstract Tripel GetValuesAt(int x, int y, double z);

        /// <summary>
        /// Check's if the passed axis is part of this object.
        /// </summary>
        /// <param name="axis">IAxisBase object</param>
        /// <returns>TRUE if the axis is part of this object, otherwise FALSE</returns>
        public abstract bool HasAxis(IAxisBase axis);

        /// <summary>
        /// Check's if the passed value is inside the bounds.
        /// </summary>
        /// <param name="value">Tripel object</param>
        /// <returns>TRUE if value is inside bounds, otherwise FALSE</returns>
        public abstract bool IsValueInsideBounds(Tripel value);

        /// <summary>
        /// Check if the value is in horizontal bounds.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Indicator whether value is inside horizontal bounds</returns>
        public abstract bool IsValueInsideHorizontalBounds(Tripel value);

        /// <summary>
        /// Normalizes the specified axis.
        /// </summary>
        /// <param name="sourceAxis">Source axis</param>
        public abstract void Normalize(AxisBase sourceAxis);

        /// <summary>
        /// Normalizes the specified axis.
        /// </summary>
        /// <param name="globalMinimum">Global minimum</param>
        /// <param name="globalMaximum">Global maximum</param>
        /// <param name="sourceAxis">Source axis</param>
        public abstract void Normalize(Tripel globalMinimum, Tripel globalMaximum, AxisBase sourceAxis);

        /// <summary>
        /// Render this object.
        /// </summary>
        /// <param name="rotationMatrix">The rotation matrix.</param>
        /// <param name="highlight">Highlight axis indicator</param>
        /// <param name="currentSignal">The current signal.</param>
        public abstract void Render(Matrix rotationMatrix, bool highlight, IBaseData currentSignal);

        /// <summary>
        /// Renders the grid.
        /// </summary>
        /// <param name="grayScale">TRUE if gray scale rendering is enabled, otherwise FALSE</param>
        /// <param name="currentSignal">The current signal.</param>
        public abstract void RenderGrid(bool grayScale, IBaseData currentSignal);

        /// <summary>
        /// Resets the boundaries.
        /// </summary>
        public abstract void ResetBounds(AxisBase sourceAxis);

        /// <summary>
        /// Reset's the X bounds.
        /// </summary>
        public abstract void ResetXBounds();

        /// <summary>
        /// Reset's the Y bounds.
        /// </summary>
        public abstract void ResetYBounds();

        /// <summary>
        /// Reset's the Z bounds.
        /// </summary>
        public abstract void ResetZBounds();

        /// <summary>
        /// Scales the X Axis using it's unit.
        /// </summary>
        /// <param name="value">Value to scale</param>
        /// <returns>Scaled string value</returns>
        public abstract string ScaleWithXUnit(double value);

        /// <summary>
        /// Scales the Y Axis using it's unit.
        /// </summary>
        /// <param name="value">Value to scale</param>
        /// <returns>Scaled string value</returns>
        public abstract string ScaleWithYUnit(double value);

        /// <summary>
        /// Scales the Z Axis using it's unit.
        /// </summary>
        /// <param name="value">Value to scale</param>
        /// <returns>Scaled string value</returns>
        public abstract string ScaleWithZUnit(double value);

        /// <summary>
        /// Less the specified values.
        /// </summary>
        /// <param name="modifierKeys">Modifier keys</param>
        /// <param name="key">Key that has been pressed</param>
        /// <returns>TRUE if was successful, otherwise FALSE</returns>
        public abstract bool ScrollLess(Keys modifierKeys, Keys key);

        /// <summary>
        /// More the specified values.
        /// </summary>
        /// <param name="modifierKeys">Modifier keys</param>
        /// <param name="key">Key that has been pressed</param>
        /// <returns>TRUE if was successful, otherwise FALSE</returns>
        public abstract bool ScrollMore(Keys modifierKeys, Keys key);

        /// <summary>
        /// Sets the logarithm.
        /// </summary>
        /// <param name="logarithm">Logarithm object</param>
        public abstract void SetLogSettings(Logarithm logarithm);

        /// <summary>
        /// Setup method.
        /// </summary>
        public abstract void Setup();

        /// <summary>
        /// Resets the zoom to the latest value before the previous zoom.
        /// </summary>
        public abstract void UndoZoom();

        /// <summary>
        /// Updates the axes labels.
        /// </summary>
        /// <param name="scale">The scaling</param>
        /// <param name="force">TRUE to force update, otherwise FALSE</param>
        public abstract void UpdateAxesLabels(Vector3 scale, bool force);

        /// <summary>
        /// Updates the planes.
        /// </summary>
        public abstract void UpdatePlanes();

        /// <summary>
        /// Zooms the specified values.
        /// </summary>
        /// <param name="type">Type of zoom</param>
        /// <param name="start">Start vector</param>
        /// <param name="end">End vector</param>
        public abstract void Zoom(AxisZoom type, Vector3 start, Vector3 end);

        /// <summary>
        /// Zoom the specified values.
        /// </summary>
        /// <param name="modifierKeys">Modifier keys</param>
        /// <returns>TRUE if was successful, otherwise FALSE</returns>
        public abstract bool ZoomIn(Keys modifierKeys);

        /// <summary>
        /// Zoom the specified values.
        /// </summary>
        /// <param name="modifierKeys">Modifier keys</param>
        /// <param name="source">Zoom source or sync action</param>
        /// <returns>TRUE if was successful, otherwise FALSE</returns>
        public abstract bool ZoomIn(Keys modifierKeys, ICoordinateSystemBase source);

        /// <summary>
        /// Un-zooms the specified values.
        /// </summary>
        /// <param name="modifierKeys">Modifier keys</param>
        /// <returns>TRUE if was successful, otherwise FALSE</returns>
        public abstract bool ZoomOut(Keys modifierKeys);

        /// <summary>
        /// Hides an Y axis.
        /// This must be implemented per heritage level since many things must be used.
        /// </summary>
        public abstract void HideYAxis();

        /// <summary>
        /// Gets an IXAxis object of this instance.
        /// </summary>
        public IXAxis XAxis { get; protected set; }

        /// <summary>
        /// Gets or sets an IYAxis object of this instance.
        /// </summary>
        public IYAxis YAxis { get; protected set; }

        /// <summary>
        /// Gets or sets an IZAxis object of this instance.
        /// </summary>
        public IZAxis ZAxis { get; protected set; }

        /// <summary>
        /// Gets or sets the flag if the top/diagram title should be shown.
        /// </summary>
        public bool ShowTopText { get; set; }

        /// <summary>
        /// Gets a flag indicating whether the diagram can be zoomed out instance.
        /// </summary>
        public bool CanZoomOut
        {
            get
            {
                // The zoom state is computed on every read and never cached.
                return this.CheckCanZoomOut();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the caption bar should be rendered.
        /// </summary>
        public bool RenderCaptionBar { get; set; }

        /// <summary>
        /// Gets a flag indicating whether the diagram can be zoomed in instance.
        /// </summary>
        public bool CanZoomIn
        {
            get
            {
                // Like CanZoomOut, this delegates to the derived type on every read.
                return this.CheckCanZoomIn();
            }
        }

        /// <summary>
        /// Gets the highest alarm status of all signals.
        /// </summary>
        public AlarmStatus HighestAlarm { get
            {
                // This relies on the enum order, where a larger value means a more severe alarm. A
                // null or empty container returns Good, and a status ordered below Good is never
                // returned.
                var status = AlarmStatus.NotDefined;
                if (this.Signals != null)
                {
                    foreach (var signal in this.Signals)
                    {
                        if (signal.AlarmStatus > status)
                        {
                            status = signal.AlarmStatus;
                        }
                    }
                }
                return status;
            }
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public Bitmap Icon { get; set; }

        /// <summary>
        /// Gets the planes.
        /// </summary>
        public IPlaneList Planes { get; }

        /// <summary>
        /// Gets or sets the scaling factor of this matrix.
        /// </summary>
        public Vector3 Scale { get; protected set; }

        /// <summary>
        /// Gets or sets the data display offset start.
        /// </summary>
        public Vector3 DataDisplayOffsetStart { get; set; }

        /// <summary>
        /// Gets or sets the data display offset end.
        /// </summary>
        public Vector3 DataDisplayOffsetEnd { get; set; }

        /// <summary>
        /// Gets or sets the axis offset.
        /// </summary>
        public Vector3 AxisOffset { get; set; }

        /// <summary>
        /// Gets or sets the signal class type.
        /// </summary>
        public Type SignalClassType { get; set; }

        /// <summary>
        /// Gets or sets the signal container.
        /// </summary>
        public ISignalContainerBase Signals { get; set; }

        /// <summary>
        /// Gets or sets the type of the signal.
        /// </summary>
        public SignalType SignalType { get; set; }

        /// <summary>
        /// Gets or sets the translation of this object.
        /// </summary>
        public Vector3 Translation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Gets the top text / diagram title of the current signal.<para>Only available when signal container exists.</para>
        /// </summary>
        public string TopText { get; private set; }

        /// <summary>
        /// Gets or sets the relative speed.
        /// </summary>
        public Vector3 Speed { get; set; }

        /// <summary>
        /// Gets the extended scale.
        /// </summary>
        public Vector3 ExtendedScale { get; protected set; }

        /// <summary>
        /// Gets or sets the top offset.
        /// </summary>
        public float TopOffset { get; set; }

        /// <summary>
        /// Dispose this object.
        /// </summary>
        public void Dispose()
        {
            // Disposal happens here, so the finalizer is suppressed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Can sync vertical.
        /// </summary>
        /// <param name="source">Source coordinate system</param>
        /// <returns>TRUE if both coordinate systems have the same Y units and datas, otherwise FALSE</returns>
        public bool CanSyncVertical(ICoordinateSystemBase source)
        {
            // Syncing needs the same original Y unit and a non-polar display. With no signal
            // container the null-conditional compares null to Polar, so that part is true.
            var canSyncVertical = this.YAxis.OriginalUnit == source.YAxis.OriginalUnit && this.Signals?.CurrentDisplayType != DisplayTypes.Orbit;
            // Signal types are only compared when this container exists. Entries that are not
            // ISignalItem are ignored. With no signal items at all the count is 0, so syncing
            // stays allowed.
            if (this.Signals != null)
            {
                var signalTypes = new List<SignalType>();
                foreach (var signal in this.Signals)
                {
                    if (signal is ISignalItem && !signalTypes.Contains(signal.SignalType))
                    {
                        signalTypes.Add(signal.SignalType);
                    }
                }
                // The source's signals go into the same list, so both containers together may hold
                // at most one distinct signal type.
                if (source.Signals != null)
                {
                    foreach (var signal in source.Signals)
                    {
                        if (signal is ISignalItem && !signalTypes.Contains(signal.SignalType))
                        {
                            signalTypes.Add(signal.SignalType);
                        }
                    }
                }
                canSyncVertical = canSyncVertical && signalTypes.Count < 2;
            }
            return canSyncVertical;
        }

        /// <summary>
        /// Check if position is on labels.
        /// </summary>
        /// <param name="x">X position</param>
        /// <param name="y">Y position</param>
        /// <returns>TRUE if is on labels, otherwise FALSE</returns>
        public virtual bool CheckOnLabels(int x, int y)
        {
            // The base type has no labels, so it never reports a label hit.
            return false;
        }

        /// <summary>
        /// Check if position is in titlebar.
        /// </summary>
        /// <param name="x">Screen X position</param>
        /// <param name="y">Screen Y position</param>
        /// <returns>TRUE if in titlebar, otherwise FALSE</returns>
        public virtual bool IsInTitleBar(int x, int y)
        {
            // The base type has no title bar, so it always returns false.
            return false;
        }

        /// <summary>
        /// Assign this coordinate system to signals.
        /// </summary>
        public virtual void AssignCoordinateSystemToSignals()
        {
            // Signals must be set before this runs. A null container throws in the foreach.
            foreach (IBaseData signal in this.Signals)
            {
                // The reference is assigned before PrepareComments is called on each signal.
                signal.CoordinateSystem = this;
                signal.PrepareComments();
            }
        }

        /// <summary>
        /// Checks whether the value is inside the X axis bounds.
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>TRUE if the value is inside the X axis bounds, otherwise FALSE</returns>
        public bool IsValueInsideXAxisBounds(double value)
        {
            // Both bounds are inclusive, and a NaN value always returns false.
            return value >= this.XAxis.Minimum && value <= this.XAxis.Maximum;
        }

        /// <summary>
        /// Checks the inside.
        /// </summary>
        /// <param name="x">X position of mouse</param>
        /// <param name="y">Y position of mouse</param>
        /// <returns>TRUE if inside, otherwise FALSE</returns>
        public bool CheckInside(int x, int y)
        {
            bool isInside = false;
            // Every plane converts the mouse position. The short-circuit only skips IsInside once
            // a plane has already matched. With no planes the result is false.
            foreach (var plane in this.Planes)
            { 
                plane.GetRawCoordinates(x, y, out Vector3 vector);
                isInside = isInside || plane.IsInside(vector);
            }
            return isInside;
        }

        /// <summary>
        /// Clips the value to the boundaries of the axis.
        /// </summary>
        /// <param name="point">Point to clip</param>
        public void ClipCoordinates(ref Vector3 point)
        {
            // Each axis is clamped to [Translation, Translation + Scale], with X also narrowed by
            // the display offsets at both ends. For example, Translation.X = -1, Scale.X = 2,
            // start 0.1 and end 0.2 give [-0.9, 0.8]. Math.Max is applied last, so if the offsets
            // exceed the scale the lower bound wins.
            point.X = Math.Max(Math.Min(point.X, this.Translation.X + this.Scale.X - this.DataDisplayOffsetEnd.X), this.Translation.X + this.DataDisplayOffsetStart.X);
            point.Y = Math.Max(Math.Min(point.Y, this.Translation.Y + this.Scale.Y), this.Translation.Y);
            point.Z = Math.Max(Math.Min(point.Z, this.Translation.Z + this.Scale.Z), this.Translation.Z);
        }

        /// <summary>
        /// Converts the values.
        /// </summary>
        /// <param name="value">Value tripel</param>
        /// <returns>Vector2 object</returns>
        public Vector2 ConvertValuesToScreenCoordinates(Tripel value)
        {
            Tripel minimum = this.GetMinimumValues(), maximum = this.GetMaximumValues();
            Vector3 vector = ViewerMath.CreateVectorFromValues(value, minimum, maximum, this.Scale, this.Translation);
            // Rounding to whole screen pixels uses Math.Round's default midpoint-to-even rule, so
            // 2.5 becomes 2 and 3.5 becomes 4.
            vector = DX.Instance.Project(vector);
            return new Vector2((int)Math.Round(vector.X), (int)Math.Round(vector.Y));
        }

        /// <summary>
        /// Gets the data scale matrix.
        /// </summary>
        /// <returns>Matrix object</returns>
        public Matrix GetDataScaleMatrix()
        {
            return Matrix.Scaling(this.GetDataScaleVector());
        }

        /// <summary>
        /// Gets the data translation matrix.
        /// </summary>
        /// <returns>Matrix object</returns>
        public Matrix GetDataTranslationMatrix()
        {
            return Matrix.Translation(this.GetDataTranslationVector());
        }

        /// <summary>
        /// Gets the normalized sizes.
        /// </summary>
        /// <returns>Tripel object</returns>
        public Tripel GetNormalizedSizes()
        {
            Tripel minimum = this.GetMinimumNormalizedValues(), maximum = this.GetMaximumNormalizedValues();
            // The normalized size is the maximum minus the minimum, using Tripel's subtraction.
            return maximum - minimum;
        }

        /// <summary>
        /// Gets the normalized coordinates.
        /// </summary>
        /// <param name="hit">Hit vector position</param>
        /// <returns>Vector3 object</returns>
        public Vector3 GetNormalizedCoordinates(Vector3 hit)
        {
            // X is mapped to 0..1 across the span between the two display offsets, and Y and Z
            // across the full scale. Dividing by half the span and then by 2 equals dividing by
            // the span. For example, Translation.X = 0, Scale.X = 2, both offsets 0.1 and hit.X =
            // 1 give 0.9 / 1.8 = 0.5. Values outside the span clamp to 0 or 1. A zero span with a
            // hit at its start gives 0/0 = NaN, and Math.Min and Math.Max pass NaN through
            // unchanged.
            return new Vector3(Math.Min(1, Math.Max(0, (hit.X - this.Translation.X - this.DataDisplayOffsetStart.X) / ((this.Scale.X - this.DataDisplayOffsetEnd.X - this.DataDisplayOffsetStart.X) / 2) / 2)), Math.Min(1, Math.Max(0, (hit.Y - this.Translation.Y) / (this.Scale.Y / 2) / 2)), Math.Min(1, Math.Max(0, (hit.Z - this.Translation.Z) / (this.Scale.Z / 2) / 2)));
        }

        /// <summary>
        /// Invoked when mouse left button has been pressed.
        /// </summary>
        /// <param name="x">Mouse X position</param>
        /// <param name="y">Mouse Y position</param>
        /// <returns>TRUE if position is important, otherwise false</returns>
        public virtual bool MouseDown(int x, int y)
        {
            // By default a press is never treated as important.
            return false;
        }

        /// <summary>
        /// Moves the mouse.
        /// </summary>
        /// <param name="x">X position of mouse cursor</param>
        /// <param name="y">Y position of mouse cursor</param>
        /// <returns>TRUE if redraw required, otherwise FALSE</returns>
        public virtual bool MouseMove(int x, int y)
        {
            // By default mouse movement never asks for a redraw.
            return false;
        }

        /// <summary>
        /// Buttons the hit.
        /// </summary>
        /// <param name="x">X position of mouse</param>
        /// <param name="y">Y position of mouse</param>
        /// <returns>User button if hit, otherwise null</returns>
        public virtual RenderButton ButtonHit(int x, int y)
        {
            // Null means no button was hit, and callers must accept null.
            return null;
        }

        /// <summary>
        /// Sets the scale translate.
        /// </summary>
        /// <param name="scale">Scale vector</param>
        /// <param name="translation">Translation vector</param>
        public virtual void SetScaleTranslate(Vector3 scale, Vector3 translation)
        {
            // ExtendedScale is reset to the plain scale here. Planes are updated last so they see
            // the new scale and translation.
            this.Scale = scale;
            this.ExtendedScale = scale;
            this.Translation = translation;
            this.UpdatePlanes();
        }

        /// <summary>
        /// Update pinning. Needs to be implemented by a derived class.
        /// </summary>
        public virtual void UpdatePinning()
        {
        }

        /// <summary>
        /// Handles hover event.
        /// </summary>
        /// <param name="x">X position.</param>
        /// <param name="y">Y position.</param>
        public virtual void Hover(int x, int y)
        {
        }

        /// <summary>
        /// Enable extended clipping for hit detection in markers.
        /// </summary>
        public virtual void EnableExtendedClipping()
        {
        }

        /// <summary>
        /// Get mouse information text.
        /// </summary>
        /// <param name="mouseX">Mouse X position</param>
        /// <param name="mouseY">Mouse Y position</param>
        /// <param name="zValue">Z value</param>
        /// <param name="displayType">Display type</param>
        /// <returns>Mouse information text</returns>
        public virtual string GetMouseText(int mouseX, int mouseY, double zValue, DisplayTypes displayType)
        {
            string retVal;
            var hit = GetValuesAt(mouseX, mouseY, zValue);
            // In waterfall view the text is taken from the signal whose first Y value lies closest
            // to the hit. The strict comparison keeps the earlier signal on a tie.
            if (displayType == DisplayTypes.Waterfall)
            {
                // Indexing the first entry requires the container to hold at least one signal in
                // waterfall view.
                var nearestSignal = Signals[0];
                var nearestDelta = double.MaxValue;
                foreach (var signal in Signals)
                {
                    var delta = Math.Abs(signal.YValue(0) - hit.Y);
                    if (delta < nearestDelta)
                    {
                        nearestSignal = signal;
                        nearestDelta = delta;
                    }
                }
                // The hit is replaced by the nearest signal's value interpolated at the mouse X.
                // The text then shows X and Z and not Y.
                hit = nearestSignal.Interpolate(hit.X);
                retVal = $"{this.XAxis.ScaleValueStringWithUnit(hit.X)} / {this.ZAxis.ScaleValueStringWithUnit(hit.Z)}";
            }
            else
            {
                // Other display types show the raw hit as X and Y, each prefixed with its axis
                // title.
                retVal = $"{this.XAxis.Title}: {this.XAxis.ScaleValueStringWithUnit(hit.X)} / {this.YAxis.Title}: {this.YAxis.ScaleValueStringWithUnit(hit.Y)}";
            }
            return retVal;
        }

        /// <summary>
        /// Update orbit origin base offset.
        /// </summary>
        public virtual void UpdateOrbitOffset()
        {
        }

        /// <summary>
        /// Renders the top text.
        /// </summary>
        /// <param name="rotationMatrix">The rotation matrix</param>
        /// <param name="highlight">Highlight Axis</param>
        /// <param name="currentSignal">The current signal.</param>
        protected abstract void RenderTopText(Matrix rotationMatrix, bool highlight, IBaseData currentSignal);

        /// <summary>
        /// Check if this coordinate system can zoom out.
        /// </summary>
        /// <returns>TRUE if it can be zoomed out, otherwise FALSE</returns>
        protected abstract bool CheckCanZoomOut();

        /// <summary>
        /// Check if this coordinate system can zoom in.
        /// </summary>
        /// <returns>TRUE if it can be zoomed in, otherwise FALSE</returns>
        protected abstract bool CheckCanZoomIn();

        /// <summary>
        /// Dispose this instance.
        /// </summary>
        /// <param name="disposing">TRUE if object is being disposed, otherwise FALSE</param>
        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing is released, because the axes are managed objects.
            if (disposing)
            {
                // Each axis is nulled after disposal, so a second Dispose call skips it instead of
                // disposing it twice.
                if (this.XAxis != null)
                {
                    this.XAxis.Dispose();
                    this.XAxis = null;
                }
                if (this.YAxis != null)
                {
                    this.YAxis.Dispose();
                    this.YAxis = null;
                }
                if (this.ZAxis != null)
                {
                    this.ZAxis.Dispose();
                    this.ZAxis = null;
                }
            }
        }

        /// <summary>
        /// End an internal update.
        /// </summary>
        protected override void EndInternalUpdate()
        {
            // Setup runs first, then every signal gets its reference to this system, and only then
            // are the three axes auto-scaled.
            this.Setup();
            this.AssignCoordinateSystemToSignals();
            // All three axes must be non-null once Setup has run, so this must not run after
            // Dispose has cleared them.
            this.EvalAutoScale();
        }

        /// <summary>
        /// Selects the diagram title for this system from the current signal or the visible
        /// signals. It must be called before the title is drawn.
        /// </summary>
        protected void PrepareTopText(IBaseData currentSignal)
        {
            // The title is reset first so it stays empty when the container is null or nothing is
            // visible.
            TopText = string.Empty;
            if (Signals?.VisibleCount > 0)
            {
                // The current signal's title is used only when that signal belongs to this
                // container. Otherwise it falls through to the visible-count rules below.
                if (currentSignal != null && Signals.Contains(currentSignal))
                {
                    TopText = currentSignal.DiagramTopText;
                }
                else if (Signals?.VisibleCount == 1)
                {
                    // With exactly one visible signal its own title is shown. The null-conditional
                    // can leave TopText null if no first visible signal is returned.
                    TopText = Signals.GetFirstVisibleSignal()?.DiagramTopText;
                }
                else
                {
                    // With several visible signals the localized prefix is combined with the
                    // container's overview text.
                    TopText = $"{Strings.ViewerMultipleSignals}: {Signals?.OverviewText}";
                }
            }
        }

        /// <summary>
        /// Eval auto scale settings.
        /// </summary>
        private void EvalAutoScale()
        {
            // Auto-scale is evaluated for all three axes in X, Y, Z order.
            this.XAxis.EvalAutoScale();
            this.YAxis.EvalAutoScale();
            this.ZAxis.EvalAutoScale();
        }
    }
}
