/*
 * Keeps a cursor on one signal of a coordinate system and moves it by mouse and keyboard. Values
 * holds the position in data units and Coordinates holds its normalized form. Each change to
 * Values is followed by RefreshCoordinates, which Render and the line hit test depend on. Mouse
 * input runs a small state machine in CursorAction: MouseDown starts Drag on the line or Place off
 * it, MouseMove advances or cancels it, and MouseUp commits it and resets it to Nothing. Moves
 * made while Control is held are reported to CursorMove, whose out flag can veto them and restore
 * the old Values. SetSignals clears the signal, so SetSignal must follow it before the cursor can
 * operate.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;
using Point = System.Drawing.Point;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    public abstract class SignalCursor : ISignalCursor
    {
        /// <summary>
        /// Squared distance threshold, so 16 means a radius of 4. It is used both for the projected
        /// line hit test and for cancelling a pending placement when the mouse travels between
        /// press and move.
        /// </summary>
        private const int ToleranceSquared = 16;
        private ISignalContainerBase signals;
        /// <summary>
        /// Press location stored by MouseDown so that MouseMove can tell a click from a drag while
        /// a placement is pending.
        /// </summary>
        private Point mouseDownPosition;
        /// <summary>
        /// Sample index that keyboard stepping starts from. SetIndex keeps it in range and MouseUp
        /// resets it to the nearest peak of the current Values, so keyboard steps continue from
        /// wherever the mouse left the cursor.
        /// </summary>
        private int lastIndex;
        /// <summary>
        /// True while Values.X is in order units, meaning it was divided by the turning frequency.
        /// SetSignal checks it so that each conversion between frequency and order spectra happens
        /// only once in each direction.
        /// </summary>
        private bool wasOrderSpectrum;

        protected SignalCursor(Control renderControl)
        {
            Visible = true;
            DragMode = DragMode.NearestPeak;

            RenderControl = renderControl ?? throw new ArgumentNullException(nameof(renderControl));
        }

        /// <summary>
        /// Rendering, hit-testing and positioning check this first. It stays false until
        /// SetSignals, SetSignal and SetView have supplied a container, a signal with a coordinate
        /// system, and a view. It is also false whenever the cursor, the signal or its coordinate
        /// system is hidden.
        /// </summary>
        public bool CanOperate => Visible && View != null && Signal != null && signals != null && Signal.Visible && Signal.CoordinateSystem != null && Signal.CoordinateSystem.Visible;
        public Vector3 Coordinates { get; private set; }
        public CursorActions CursorAction { get; private set; }
        public CursorMoveDelegate CursorMove { get; set; }
        public abstract ViewerCursors CursorType { get; }
        public DragMode DragMode { get; set; }
        public abstract Keys EndKey { get; }
        public abstract Keys HomeKey { get; }
        public IBaseData Signal { get; private set; }
        public Tripel Values { get; set; }
        public IView View { get; private set; }
        public bool Visible { get; set; }
        protected Control RenderControl { get; set; }
        public abstract Keys ModifierKeys { get; }
        public abstract Keys MoveLeftLargeKey { get; }
        public abstract Keys MoveLeftNormalKey { get; }
        public abstract Keys MoveRightLargeKey { get; }
        public abstract Keys MoveRightNormalKey { get; }

        public bool CanMove(double delta)
        {
            if (Signal?.CoordinateSystem == null)
            {
                return false;
            }

            // Compares against the signal's own X range, the range MoveByValue keeps the cursor
            // in, so delta must be in the same data units as Values.X.
            return Values.X + delta >= Signal.MinX && Values.X + delta <= Signal.MaxX;
        }

        /// <summary>
        /// Returns true only when no mouse action is in progress and the point lies within the
        /// horizontal tolerance of the cursor line.
        /// </summary>
        public bool IsMouseInLineRange(int x, int y)
        {
            var result = false;

            if (CursorAction == CursorActions.Nothing)
            {
                if (Signal?.CoordinateSystem != null)
                {
                    // The mouse position is converted to data values at the cursor's own Z, so the
                    // comparison happens in the cursor's depth plane.
                    var value = Signal.CoordinateSystem.GetValuesAt(x, y, Values.Z);

                    result = Signal.CoordinateSystem.IsValueInsideBounds(value);

                    if (result)
                    {
                        var upper = ViewerMath.ComputeNormalizedVector(value, Signal.CoordinateSystem.Signals.MinimumValues, Signal.CoordinateSystem.Signals.MaximumValues, Signal.CoordinateSystem.GetLogSettings());

                        // Both points are mapped to world space the same way Render places the
                        // cursor: the data translation plus the normalized position scaled per
                        // axis.
                        var mousePoint = Signal.CoordinateSystem.GetDataTranslationVector() + upper.MultiplyComponents(Signal.CoordinateSystem.GetDataScaleVector());
                        var lower = Signal.CoordinateSystem.GetDataTranslationVector() + Coordinates.MultiplyComponents(Signal.CoordinateSystem.GetDataScaleVector());

                        // Copying the mouse's Y and Z into the cursor point leaves only the X
                        // difference, so a press anywhere along the vertical line counts, not just
                        // one near the marker.
                        lower.Y = mousePoint.Y;
                        lower.Z = mousePoint.Z;

                        // Example: projected points 3 apart give 9, which is below 16, so the hit
                        // succeeds; points 5 apart give 25 and it fails.
                        result = ViewerMath.CalculateSquaredDistance(DX.Instance.Project(lower), DX.Instance.Project(mousePoint)) < ToleranceSquared;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Home and End are matched exactly before any step key. Other keys step by sample index or
        /// by value depending on DragMode. A handled key ends any drag in progress and returns
        /// true.
        /// </summary>
        public virtual bool KeyDown(Keys keys)
        {
            var result = false;

            if (keys == HomeKey)
            {
                ToBeginning();
                result = true;
            }
            else if (keys == EndKey)
            {
                ToEnd();
                result = true;
            }
            else
            {
                var valueOld = Values;
                // Value steps require the signal to be a SignalItem; for other signals the Tenths
                // and Hundredths modes ignore the key.
                var signalItem = Signal as SignalItem;

                switch (DragMode)
                {
                    case DragMode.Free:
                        result = MoveByIndex(keys);
                        break;

                    case DragMode.NearestSample:
                    case DragMode.NearestPeak:
                        result = MoveByIndex(keys);
                        break;

                    case DragMode.Tenths:
                        if (signalItem != null)
                        {
                            result = MoveByValue(keys, 0.1);
                        }

                        break;

                    case DragMode.Hundredths:
                        if (signalItem != null)
                        {
                            result = MoveByValue(keys, 0.01);
                        }

                        break;
                }

                // Delta of the move, zero when no key matched; only its X component is passed on.
                var valueDelta = Values - valueOld;

                // Step keys also match with Control added, and that combination asks CursorMove
                // whether the linked move is allowed; if it is refused, the step is undone.
                if (CursorMove != null && (keys & Keys.Control) == Keys.Control)
                {
                    CursorMove.Invoke(this, valueDelta.X, out var canMove);

                    if (!canMove)
                    {
                        Values = valueOld;
                        RefreshCoordinates();
                    }
                }
            }

            if (result)
            {
                EndDragging();
            }

            return result;
        }

        /// <summary>
        /// Decides which mouse action starts. The press location is stored even when the cursor
        /// cannot operate.
        /// </summary>
        public bool MouseDown(MouseEventArgs e, Keys modifierKeys)
        {
            mouseDownPosition = e.Location;
            // Reset before the hit tests below, because IsMouseInLineRange only reports a hit
            // while CursorAction is Nothing.
            CursorAction = CursorActions.Nothing;

            if (!CanOperate)
            {
                return false;
            }

            if (e.Button != MouseButtons.Left)
            {
                return false;
            }

            // A press on the line with no modifier, or with only Control, starts a drag.
            if (modifierKeys == Keys.None || modifierKeys == Keys.Control)
            {
                if (IsMouseInLineRange(e.X, e.Y))
                {
                    BeginDragging();
                    return true;
                }
            }

            // A press off the line with this cursor's ModifierKeys, alone or with Control, arms a
            // placement that MouseUp completes. A press on the line with those modifiers returns
            // false.
            if (!IsMouseInLineRange(e.X, e.Y))
            {
                if (modifierKeys == ModifierKeys || modifierKeys == (ModifierKeys | Keys.Control))
                {
                    CursorAction = CursorActions.Place;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With no button down, returns the hover hit test; with the left button down, advances a
        /// pending Drag or Place. Returns true when the caller should treat the move as consumed.
        /// </summary>
        public bool MouseMove(MouseEventArgs e, Keys modifierKeys)
        {
            var result = false;

            if (CanOperate)
            {
                if (e.Button == MouseButtons.None)
                {
                    result = IsMouseInLineRange(e.X, e.Y);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    if (CursorAction == CursorActions.Place)
                    {
                        // Moving farther than the tolerance after the press cancels the placement,
                        // so MouseUp will not place the cursor.
                        if (ViewerMath.CalculateSquaredDistance(mouseDownPosition, e.Location) > ToleranceSquared)
                        {
                            CursorAction = CursorActions.Nothing;
                        }
                    }
                    else if (CursorAction == CursorActions.Drag && modifierKeys == Keys.None)
                    {
                        // A plain drag follows the mouse, snapped by DragMode. A drag with any
                        // modifier other than none or Control leaves Values unchanged and returns
                        // false.
                        ComputeValues(e.X, e.Y);
                        result = true;
                    }
                    else if (CursorAction == CursorActions.Drag && modifierKeys == Keys.Control)
                    {
                        // A Control drag moves the cursor first, then lets CursorMove veto the
                        // change using the X delta.
                        result = true;

                        var valueOld = Values;
                        ComputeValues(e.X, e.Y);
                        var valueDelta = Values - valueOld;

                        if (CursorMove != null)
                        {
                            CursorMove.Invoke(this, valueDelta.X, out var canMove);

                            if (!canMove)
                            {
                                Values = valueOld;
                                RefreshCoordinates();
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Commits a drag at the release point, or completes a placement at the nearest peak. The
        /// first block handles the plain case and the second the Control case. Both end with
        /// EndDragging, which sets CursorAction to Nothing, so at most one of them runs.
        /// </summary>
        public bool MouseUp(MouseEventArgs e, Keys modifierKeys)
        {
            var result = false;

            if (CanOperate)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (modifierKeys == Keys.None && CursorAction == CursorActions.Drag || modifierKeys == ModifierKeys && CursorAction == CursorActions.Place)
                    {
                        result = true;

                        if (CursorAction == CursorActions.Drag)
                        {
                            ComputeValues(e.X, e.Y);
                        }
                        else
                        {
                            // Placement ignores DragMode and always snaps to the nearest peak.
                            ComputeNearestPeak(e.X, e.Y);
                        }

                        EndDragging();
                    }

                    if (modifierKeys == Keys.Control && CursorAction == CursorActions.Drag || modifierKeys == (Keys.Control | ModifierKeys) && CursorAction == CursorActions.Place)
                    {
                        result = true;
                        var valueOld = Values;

                        if (CursorAction == CursorActions.Drag)
                        {
                            ComputeValues(e.X, e.Y);
                        }
                        else
                        {
                            ComputeNearestPeak(e.X, e.Y);
                        }

                        EndDragging();
                        var valueDelta = Values - valueOld;

                        if (CursorMove != null)
                        {
                            CursorMove.Invoke(this, valueDelta.X, out var canMove);

                            if (!canMove)
                            {
                                Values = valueOld;
                                RefreshCoordinates();
                            }
                        }
                    }
                }

                // Runs on every MouseUp while CanOperate holds, even when nothing was committed.
                // Keyboard stepping therefore restarts from the peak nearest the current Values
                // within the coordinate system's range.
                lastIndex = Signal.ComputeNearestPeakIndex(Values, Signal.CoordinateSystem.GetMinimumValues(), Signal.CoordinateSystem.GetMaximumValues());
            }

            return result;
        }

        /// <summary>
        /// Moves by an offset handed to the signal's InterpolateWithOffsetFactor. Unlike most
        /// public methods here it does not check CanOperate, so Signal must already be set.
        /// </summary>
        public void MoveByValue(double value)
        {
            Values = Signal.InterpolateWithOffsetFactor(Values, value);
            RefreshCoordinates();
        }

        /// <summary>
        /// Maps Values to normalized Coordinates using the data minimum, the data maximum and the
        /// log settings. When CanOperate is false, Coordinates keep their previous value.
        /// </summary>
        public void RefreshCoordinates()
        {
            if (CanOperate)
            {
                Coordinates = ViewerMath.ComputeNormalizedVector(Values, Signal.CoordinateSystem.GetMinimumDataValues(), Signal.CoordinateSystem.GetMaximumDataValues(), Signal.CoordinateSystem.GetLogSettings());
            }
        }

        /// <summary>
        /// Draws inside one renderer batch. A full-height line is drawn at the cursor's X when X is
        /// within the horizontal bounds and the coordinate system is not an orbit one. The marker
        /// is drawn only when all values are inside the bounds.
        /// </summary>
        public void Render(Matrix rotation, Vector3 cursorScale)
        {
            if (CanOperate)
            {
                var lineTranslation = Signal.CoordinateSystem.GetDataTranslationVector() + Coordinates.MultiplyComponents(Signal.CoordinateSystem.GetDataScaleVector());

                DX.Instance.CursorRenderer.BeginBatch();

                if (Signal.CoordinateSystem.IsValueInsideHorizontalBounds(Values) && !(Signal.CoordinateSystem is CoordinateSystemOrbit))
                {
                    // The line takes the coordinate system's own Y translation and ExtendedScale,
                    // so it spans the plot rather than starting at the cursor's Y.
                    DX.Instance.CursorRenderer.RenderLine(CursorType, Signal.CoordinateSystem.ExtendedScale, new Vector3(lineTranslation.X, Signal.CoordinateSystem.Translation.Y, lineTranslation.Z));
                }

                if (Signal.CoordinateSystem.IsValueInsideBounds(Values))
                {
                    DX.Instance.CursorRenderer.RenderCursor(CursorType, cursorScale, lineTranslation, rotation);
                }

                DX.Instance.CursorRenderer.EndBatch();
            }
        }

        /// <summary>
        /// Clamps the X value to the signal's range before interpolating; for example, with MinX 0
        /// and MaxX 100, 150 becomes 100 and -5 becomes 0.
        /// </summary>
        public void SetPosition(double value)
        {
            if (CanOperate)
            {
                var positionX = Math.Max(Signal.MinX, Math.Min(value, Signal.MaxX));

                Values = Signal.Interpolate(positionX);
                RefreshCoordinates();
            }
        }

        /// <summary>
        /// Only orbit signals take the value; for any other signal this only refreshes Coordinates
        /// from the current Values.
        /// </summary>
        public void SetPositionDirect(double value)
        {
            if (CanOperate)
            {
                if (Signal is OrbitSignal orbit)
                {
                    this.Values = orbit.InterpolateOriginal(value);
                }
                RefreshCoordinates();
            }
        }

        /// <summary>
        /// Switches the cursor to another signal, keeps its X in step with the new signal's units,
        /// then snaps Values onto that signal. A null signal, or one without a coordinate system,
        /// is stored but leaves Values untouched.
        /// </summary>
        public void SetSignal(IBaseData value)
        {
            Signal = value;

            if (Signal?.CoordinateSystem != null)
            {
                // Entering order units divides X by the turning frequency: 50 with a turning
                // frequency of 25 becomes 2. The branch below multiplies 2 by 25 to return to 50.
                if (value is Spectrum s && s.CheckCanTransformOrders(false) && !wasOrderSpectrum)
                {
                    if (s.CurrentTurningFrequency.HasValue)
                    {
                        Values = new Tripel(Values.X / s.CurrentTurningFrequency.Value, Values.Y, Values.Z);
                        wasOrderSpectrum = true;
                    }
                }
                else if (value is Spectrum spectrum1 && spectrum1.CheckCanTransformOrders(true) && wasOrderSpectrum)
                {
                    if (spectrum1.CurrentTurningFrequency.HasValue)
                    {
                        Values = new Tripel(Values.X * spectrum1.CurrentTurningFrequency.Value, Values.Y, Values.Z);
                        wasOrderSpectrum = false;
                    }
                }

                // Orbit signals are re-interpolated with a zero offset factor; other signals are
                // interpolated at the current X.
                Values = value is OrbitSignal
                    ? Signal.InterpolateWithOffsetFactor(Values, 0.0)
                    : Signal.Interpolate(Values.X);

                RefreshCoordinates();
            }
        }

        /// <summary>
        /// Clearing Signal makes CanOperate false until SetSignal supplies a signal from the new
        /// container.
        /// </summary>
        public void SetSignals(ISignalContainerBase value)
        {
            signals = value;
            Signal = null;
        }

        public void SetView(IView value)
        {
            View = value;
        }

        /// <summary>
        /// Clamps the index to 0 through Count - 1, so 105 on a 100-sample signal becomes 99 and -3
        /// becomes 0. It then reads all three values of that sample and records the index for later
        /// steps.
        /// </summary>
        protected void SetIndex(int value)
        {
            if (CanOperate)
            {
                var index = Math.Max(0, Math.Min(Signal.Count - 1, value));

                Values = new Tripel(Signal.XValue(index), Signal.YValue(index), Signal.ZValue(index));
                lastIndex = index;
                RefreshCoordinates();
            }
        }

        private void BeginDragging()
        {
            CursorAction = CursorActions.Drag;
        }

        /// <summary>
        /// Converts the mouse position at the first sample's Z to data values and lets the signal
        /// snap them according to DragMode.
        /// </summary>
        private void ComputeValues(int x, int y)
        {
            if (CanOperate)
            {
                var value = Signal.CoordinateSystem.GetValuesAt(x, y, Signal.ZValue(0));
                Values = Signal.ComputeValues(DragMode, value, Signal.CoordinateSystem.GetMinimumValues(), Signal.CoordinateSystem.GetMaximumValues());
                RefreshCoordinates();
            }
        }

        private void EndDragging()
        {
            CursorAction = CursorActions.Nothing;
        }

        /// <summary>
        /// Large keys step 10 samples and normal keys step 1. Each key also matches with Control
        /// added, so that KeyDown can report the move. Returns false for any other key.
        /// </summary>
        private bool MoveByIndex(Keys keys)
        {
            var result = false;

            if (keys == MoveLeftLargeKey || keys == (MoveLeftLargeKey | Keys.Control))
            {
                MoveIndex(-10);
                result = true;
            }
            else if (keys == MoveRightLargeKey || keys == (MoveRightLargeKey | Keys.Control))
            {
                MoveIndex(10);
                result = true;
            }
            else if (keys == MoveLeftNormalKey || keys == (MoveLeftNormalKey | Keys.Control))
            {
                MoveIndex(-1);
                result = true;
            }
            else if (keys == MoveRightNormalKey || keys == (MoveRightNormalKey | Keys.Control))
            {
                MoveIndex(1);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Normal keys step by the given amount (0.1 or 0.01 from KeyDown) and large keys step by
        /// 1.0, each interpreted by the signal's InterpolateWithOffsetFactor.
        /// </summary>
        private bool MoveByValue(Keys keys, double value)
        {
            var result = false;

            if (keys == MoveLeftNormalKey || keys == (MoveLeftNormalKey | Keys.Control))
            {
                MoveByValue(-value);
                result = true;
            }
            else if (keys == MoveRightNormalKey || keys == (MoveRightNormalKey | Keys.Control))
            {
                MoveByValue(value);
                result = true;
            }
            else if (keys == MoveLeftLargeKey || keys == (MoveLeftLargeKey | Keys.Control))
            {
                MoveByValue(-1.0);
                result = true;
            }
            else if (keys == MoveRightLargeKey || keys == (MoveRightLargeKey | Keys.Control))
            {
                MoveByValue(1.0);
                result = true;
            }

            return result;
        }

        private void MoveIndex(int value)
        {
            // Steps from lastIndex, not from Values, so the starting point is the last index set
            // by SetIndex or MouseUp.
            lastIndex += value;
            SetIndex(lastIndex);
        }

        private void ToBeginning()
        {
            SetIndex(0);
        }

        private void ToEnd()
        {
            if (Signal != null)
            {
                SetIndex(Signal.Count - 1);
            }
        }

        /// <summary>
        /// Used by MouseUp to finish a placement at the peak nearest the release point.
        /// </summary>
        private void ComputeNearestPeak(int x, int y)
        {
            if (CanOperate)
            {
                var value = Signal.CoordinateSystem.GetValuesAt(x, y, Signal.ZValue(0));

                // Always uses NearestPeak, whatever DragMode is, so the peak search works the same in
                // every mode.
                Values = Signal.ComputeValues(DragMode.NearestPeak, value, Signal.CoordinateSystem.GetMinimumValues(), Signal.CoordinateSystem.GetMaximumValues());
                RefreshCoordinates();
            }
        }
    }
}
