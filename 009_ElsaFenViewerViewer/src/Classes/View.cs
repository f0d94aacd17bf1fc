namespace ElsaFen.Viewer.Viewer.Classes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Axes;

    using LibInternal.Basics;
    using LibInternal.Basics.Constants;
    using LibInternal.Basics.Enumerations.Viewer;
    using LibInternal.Basics.Interfaces.Helper;

    using CoordinateSystems;

    using Interfaces;

    using SharpDX;

    using SignalContainers;

    using Structs;

    using LibInternal.Tools.UnitConverter;
    using LibInternal.Tools.UnitConverter.Helpers.Definitions;

    /// <summary>
    ///     This class represents the entire viewing area.
    ///     It holds the main properties and dependent classes that need to know about each other.
    ///     Also it is the one responsible to keep all options coherent inside its scope.
    /// </summary>
    public class View : IView, IEnumerable<ICoordinateSystemBase>
    {
        /// <summary>
        ///     This attribute represents the Minimum width reserved for Y labels in opengl coordinates.
        /// </summary>
        private const int SpareWidth = 16;

        /// <summary>The smart matrix width.</summary>
        private const int SmartMatrixWidth = 400;

        /// <summary>
        ///     This attribute represents a handler that gets triggered when an interaction ends in any axis
        /// </summary>
        private readonly AxisChanged axisChangedDelegate;

        /// <summary>
        ///     This attribute represent the coordinate systems that the view contains.
        /// </summary>
        private readonly ElsaFen.Viewer.Viewer.CoordinateSystems.CoordinateSystems coordinateSystems = new ElsaFen.Viewer.Viewer.CoordinateSystems.CoordinateSystems();

        /// <summary>
        ///     This attribute holds the tooltip wrapper to init the axis tooltip.
        /// </summary>
        private readonly IToolTipWrapper tooltip;

        /// <summary>Initializes a new instance of the <see cref="View" /> class.</summary>
        /// <param name="onAxisChanged">The on axis changed.</param>
        /// <param name="displayType">The display Type.</param>
        /// <param name="tooltip">The tooltip.</param>
        public View(
            AxisChanged onAxisChanged, 
            DisplayTypes displayType, 
            IToolTipWrapper tooltip)
        {
            this.tooltip = tooltip;
            this.axisChangedDelegate = onAxisChanged;
            this.DisplayType = displayType;
            this.IgnoreTimestampsInSpectogram = false;
        }

        /// <summary>Gets or sets a value indicating whether [render caption bar].</summary>
        public bool RenderCaptionBar { get; set; }

        /// <summary>
        ///     This attribute represents the number of columns used to arrange the coordinate systems.
        /// </summary>
        public int Columns { get; private set; }

        /// <summary>
        ///     This attribute represents the number of coordinate systems the view has.
        /// </summary>
        public int CoordinateSystemsCount => this.coordinateSystems.Count;

        /// <summary>
        ///     This attribute represents the way that CoordinateSystem should get displayed.
        /// </summary>
        public DisplayTypes DisplayType { get; }

        /// <summary>
        ///     This attribute represents all the signals that live in the viewing area.
        /// </summary>
        public ISignalContainerBase Signals { get; set; }

        /// <summary>
        ///     This attribute represents the current selected signal.
        /// </summary>
        public IBaseData CurrentSignal { get; set; }

        /// <summary>
        ///     This attribute holds the top offset for header space.
        /// </summary>
        public float TopOffset { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether crop.
        /// </summary>
        public bool Crop { get; set; }

        /// <summary>
        ///     This attribute represents the current state of spectrogram ignore option.
        /// </summary>
        public bool IgnoreTimestampsInSpectogram { get; set; }

        /// <summary>Gets the coordinate systems.</summary>
        /// <value>The coordinate systems.</value>
        public ICoordinateSystemBase this[int index]
        {
            get
            {
                return this.coordinateSystems[index];
            }
        }

        /// <summary>
        ///     Aligns coordinate systems depending on the display type.
        /// </summary>
        public void AlignAxes()
        {
            switch (this.DisplayType)
            {
                case DisplayTypes.Stack:
                case DisplayTypes.Overlap:
                    this.AlignStackOverlap();
                    break;
                case DisplayTypes.Matrix:
                    this.AlignMatrix();
                    break;
                case DisplayTypes.Wireframe:
                case DisplayTypes.Waterfall:
                case DisplayTypes.Spectrogram3D:
                case DisplayTypes.Distribution3D:
                    this.Align3D();
                    break;
                case DisplayTypes.SmartMatrix:
                    this.AlignSmartMatrix();
                    break;
                case DisplayTypes.MultipleYAxes:
                    this.AlignMultipleYAxes();
                    break;
                case DisplayTypes.Orbit:
                    this.AlignOrbit();
                    break;
                default:
                    this.AlignStackOverlap();
                    break;
            }
        }

        /// <summary>
        ///     Gets the enumerator.
        /// </summary>
        /// <returns>A new IEnumerator.</returns>
        public IEnumerator<ICoordinateSystemBase> GetEnumerator()
        {
            return this.coordinateSystems.GetEnumerator();
        }

        /// <summary>
        ///     Gets the enumerator.
        /// </summary>
        /// <returns>A new IEnumerator.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        ///     Clears the coordinate systems and the internal columns.
        /// </summary>
        public void Clear()
        {
            this.coordinateSystems.Clear();
            this.Columns = 0;
        }

        /// <summary>
        ///     Gets the coordinate system for a given position on the screen.
        /// </summary>
        /// <param name="x">The horizontal position in screen pixel.</param>
        /// <param name="y">The vertical position in screen pixel.</param>
        /// <returns>The coordinate system of the position, null if no coordinate system.</returns>
        public ICoordinateSystemBase GetCoordinateSystem(int x, int y)
        {
            ICoordinateSystemBase result = null;
            // In multiple-y-axes mode all systems overlap, so the hit is decided by the current
            // signal instead of by position. x and y are ignored in this mode.
            if (this.DisplayType == DisplayTypes.MultipleYAxes)
            {
                for (int i = 0; i < this.CoordinateSystemsCount; i++)
                {
                    if (this[i].Visible && this[i].Signals.Contains(this.CurrentSignal))
                    {
                        result = this[i];
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.CoordinateSystemsCount; i++)
                {
                    if (this[i].Visible && this[i].CheckInside(x, y))
                    {
                        result = this[i];
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Gets the coordinate system by title bar.
        /// </summary>
        /// <param name="x">The x Position.</param>
        /// <param name="y">The y Position.</param>
        /// <returns>The Coordinate System if inside.</returns>
        public ICoordinateSystemBase GetCoordinateSystemByTitleBar(int x, int y)
        {
            ICoordinateSystemBase result = null;
            // Title bars do not exist in multiple-y-axes mode, so the result is always null there.
            if (this.DisplayType != DisplayTypes.MultipleYAxes)
            {
                for (int i = 0; i < this.CoordinateSystemsCount; i++)
                {
                    if (this[i].Visible && this[i].IsInTitleBar(x, y))
                    {
                        result = this[i];
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Gets the coordinate system by Y Axis position.
        /// </summary>
        /// <param name="x">The x position.</param>
        /// <param name="y">The y position.</param>
        /// <returns>The Coordinate system if hit.</returns>
        public ICoordinateSystemBase GetCoordinateSystemByYAxis(int x, int y)
        {
            ICoordinateSystemBase result = null;
            // Y-axis label hits only apply in multiple-y-axes mode, where each axis has its own
            // label column.
            if (this.DisplayType == DisplayTypes.MultipleYAxes)
            {
                for (int i = 0; i < this.CoordinateSystemsCount; i++)
                {
                    if (this[i].Visible && this[i].CheckOnLabels(x, y))
                    {
                        result = this[i];
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Moves the given coordinate system to the beginning.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void MoveToBeginning(ICoordinateSystemBase coordinateSystem)
        {
            // After the system is moved to the front, the layout is aligned again, because the
            // first system decides the left label width in multiple-y-axes mode.
            this.coordinateSystems.Remove(coordinateSystem);
            this.coordinateSystems.Insert(0, coordinateSystem);

            this.AlignAxes();
        }

        /// <summary>
        ///     Removes the coordinate system for a given index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            // The system is taken out of the list before it is disposed, so no one iterating the
            // list sees a disposed entry.
            ICoordinateSystemBase coordinateSystem = this.coordinateSystems[index];
            this.coordinateSystems.RemoveAt(index);
            coordinateSystem.Dispose();
        }

        /// <summary>
        ///     Gets the minimum and maximum values by yielding the whole signal list.
        /// </summary>
        /// <param name="globalMinimum">The Minimum.</param>
        /// <param name="globalMaximum">The Maximum.</param>
        public void GetGlobalExtremeDataValues(out Tripel globalMinimum, out Tripel globalMaximum)
        {
            // The extremes start from the opposite end of the double range, so with no coordinate
            // systems the minimum stays at MaxValue and the maximum at MinValue.
            globalMinimum = new Tripel(double.MaxValue);
            globalMaximum = new Tripel(double.MinValue);
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                Tripel cMinimum = this.coordinateSystems[i].GetMinimumDataValues();
                Tripel cMaximum = this.coordinateSystems[i].GetMaximumDataValues();
                globalMinimum.X = Math.Min(globalMinimum.X, cMinimum.X);
                globalMinimum.Y = Math.Min(globalMinimum.Y, cMinimum.Y);
                globalMinimum.Z = Math.Min(globalMinimum.Z, cMinimum.Z);

                globalMaximum.X = Math.Max(globalMaximum.X, cMaximum.X);
                globalMaximum.Y = Math.Max(globalMaximum.Y, cMaximum.Y);
                globalMaximum.Z = Math.Max(globalMaximum.Z, cMaximum.Z);
            }
        }

        /// <summary>
        ///     Gets the maximum vertical label Width.
        /// </summary>
        /// <returns>The horizontal label width.</returns>
        public float GetMaxVerticalLabelWidth()
        {
            float width = 0;
            if (this.DisplayType == DisplayTypes.MultipleYAxes)
            {
                // Only the first coordinate system, cause in multiple y axes mode always the first coordinate will be on the left
                // So this is the base of the x-axes
                if (this.coordinateSystems.Count > 0)
                {
                    width = this.coordinateSystems[0].YAxis.GuessMaximumLabelSize().Width;
                }
            }
            else
            {
                foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
                {
                    width = Math.Max(width, coordinateSystem.YAxis.GuessMaximumLabelSize().Width);
                }
            }

            // SpareWidth adds 16 pixels even when no labels exist, so an empty view still has a
            // minimum margin.
            return width + SpareWidth;
        }

        /// <summary>
        ///     Gets the maximum horizontal label Width.
        /// </summary>
        /// <returns>The vertical label width.</returns>
        public int GetMaxHorizontalLabelWidth()
        {
            int width = 0;
            foreach (ICoordinateSystemBase t in this.coordinateSystems)
            {
                // Only X axes that show their unit label count toward the right margin. A null or
                // empty unit name adds nothing.
                if (t.XAxis.SuppressRenderAxxisLabel == false)
                {
                    if (t.XAxis.CurrentUnit != null)
                    {
                        string text = UnitConverterExtensions.LocalizedDisplayName(t.XAxis.CurrentUnit);
                        if (!string.IsNullOrEmpty(text))
                        {
                            width = (int)Math.Max(width, DX.Instance.MeasureText(text).Width);
                        }
                    }
                }
            }

            return width + SpareWidth;
        }

        /// <summary>
        ///     Normalizes bounds of all axes for a given axis type using a source.
        /// </summary>
        /// <param name="sourceAxis">Since this is a XY configuation this must be a XAxis or a YAxis.</param>
        public void NormalizeAllAxes(AxisBase sourceAxis)
        {
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].Normalize(sourceAxis);
            }
        }

        /// <summary>
        ///     Normalizes bounds of all axes for a given axis type.
        /// </summary>
        /// <param name="sourceAxis">Since this is a XY configuation this must be a XAxis or a YAxis.</param>
        public void NormalizeAllAxesAutomatically(AxisBase sourceAxis)
        {
            // compute mins and maxs
            Tripel minimum, maximum;
            this.GetGlobalExtremeDataValues(out minimum, out maximum);

            // normalize
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].Normalize(minimum, maximum, sourceAxis);
            }
        }

        /// <summary>
        ///     Resets the bounds of all axes for a given axis type.
        /// </summary>
        /// <param name="sourceAxis">Since that is a XY configuration needs to be XAxis or YAxis</param>
        public void ResetAllAxesBounds(AxisBase sourceAxis)
        {
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].ResetBounds(sourceAxis);
            }
        }

        /// <summary>
        ///     Resets the X bounds of all axes.
        /// </summary>
        public void ResetXAxesBounds()
        {
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].ResetXBounds();
            }
        }

        /// <summary>
        ///     Resets the Y bounds of all axes.
        /// </summary>
        public void ResetYAxesBounds()
        {
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].ResetYBounds();
            }
        }

        /// <summary>
        ///     Resets the Z bounds of all axes.
        /// </summary>
        public void ResetZAxesBounds()
        {
            for (int i = 0; i < this.CoordinateSystemsCount; i++)
            {
                this.coordinateSystems[i].ResetZBounds();
            }
        }

        /// <summary>
        ///     Sets the decimal places of all X axes with the same unit as the given coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">The base coordinate system.</param>
        /// <param name="decimalPlaces">The amount to all o X axes.</param>
        public void SetDecimalPlacesX(ICoordinateSystemBase coordinateSystem, int decimalPlaces)
        {
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordBase))
                {
                    coordBase.XAxis.DecimalPlaces = decimalPlaces;
                }
            }
        }

        /// <summary>
        ///     Sets the decimal places of all Y axes with the same unit as the given coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">The base coordinate system.</param>
        /// <param name="decimalPlaces">The amount to all o Y axes.</param>
        public void SetDecimalPlacesY(ICoordinateSystemBase coordinateSystem, int decimalPlaces)
        {
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordBase))
                {
                    coordBase.YAxis.DecimalPlaces = decimalPlaces;
                }
            }
        }

        /// <summary>
        ///     Sets the decimal places of all Z axes with the same unit as the given coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">The base coordinate system.</param>
        /// <param name="decimalPlaces">The amount to all o Z axes.</param>
        public void SetDecimalPlacesZ(ICoordinateSystemBase coordinateSystem, int decimalPlaces)
        {
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordBase))
                {
                    coordBase.ZAxis.DecimalPlaces = decimalPlaces;
                }
            }
        }

        /// <summary>
        ///     Handles mouse down event on any axis belonging to the axes.
        /// </summary>
        /// <param name="x">Current horizontal mouse position.</param>
        /// <param name="y">Current vertical mouse position.</param>
        /// <returns>True if any of the axes react on mouse down, False otherwise.</returns>
        public bool MouseDown(int x, int y)
        {
            // find a coordinate system that wants the mouse down
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (coordBase.Visible && coordBase.MouseDown(x, y))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        ///     Handles mouse move event on any axis belonging to the axes.
        /// </summary>
        /// <param name="x">Current horizontal mouse position.</param>
        /// <param name="y">Current vertical mouse position.</param>
        /// <returns>True if any of the axes react on mouse move, False otherwise.</returns>
        public bool MouseMove(int x, int y)
        {
            // find a coordinate system that wants the mouse move
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (coordBase.Visible && coordBase.MouseMove(x, y))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        ///     Handles mouse up event on any axis belonging to the axes.
        /// </summary>
        /// <param name="x">Current horizontal mouse position.</param>
        /// <param name="y">Current vertical mouse position.</param>
        /// <returns>A ViewerButton if a button gets hit or Null for Miss on mouse.</returns>
        public RenderButton MouseUp(int x, int y)
        {
            RenderButton result = null;
            // The first visible system that reports a button hit wins. Systems later in the list
            // are not asked.
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                if (coordBase.Visible)
                {
                    result = coordBase.ButtonHit(x, y);
                    if (result != null)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///     Sets the normalized maximum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedXMaximum(double value, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.XAxis.NormalizedMaximum = value;
                }
            }
        }

        /// <summary>
        ///     Sets the normalized minimum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedXMinimum(double value, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.XAxis.NormalizedMinimum = value;
                }
            }
        }

        /// <summary>
        ///     Sets the normalized maximum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedYMaximum(double value, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.YAxis.NormalizedMaximum = value;
                }
            }
        }

        /// <summary>
        ///     Sets the normalized minimum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedYMinimum(double value, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.YAxis.NormalizedMinimum = value;
                }
            }
        }

        /// <summary>
        ///     Sets the normalized maximum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedZMaximum(double value, ICoordinateSystem3D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.ZAxis.NormalizedMaximum = value;
                }
            }
        }

        /// <summary>
        ///     Sets the normalized minimum on all coordinate systems with similar units.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetNormalizedZMinimum(double value, ICoordinateSystem3D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.ZAxis.NormalizedMinimum = value;
                }
            }
        }

        /// <summary>
        ///     Sets up all coordinate systems.
        /// </summary>
        public void SetupCoordinateSystems()
        {
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                // update the dimensions of the containers
                coordBase.Setup();
                // Scale and translation are computed after Setup, and the bounds are corrected
                // after that. This follows the container size that Setup sets.
                coordBase.Signals.ComputeScaleAndTranslation();
                coordBase.CorrectBounds();
                coordBase.UpdateOrbitOffset();
            }
        }

        /// <summary>
        ///     Reassigns all axes and create new coordinate systems if necessary.
        /// </summary>
        public void ReassignAxes()
        {
            // first we remove all signal old connections
            foreach (ICoordinateSystemBase coordBase in this.coordinateSystems)
            {
                foreach (IBaseData data in coordBase.Signals)
                {
                    data.CoordinateSystem = coordBase;
                    coordBase.RenderCaptionBar = this.RenderCaptionBar;
                }
            }

            // get all unassigned signals
            foreach (IBaseData data in this.Signals)
            {
                bool assigned = false;

                foreach (ICoordinateSystemBase system in this.coordinateSystems)
                {
                    assigned = system.Signals.Contains(data);

                    if (assigned)
                    {
                        break;
                    }
                }

                // Only signals that no system holds get a system. Already placed signals keep
                // their system.
                if (assigned == false)
                {
                    this.AssignCoordinateSystem(data, this.Signals);
                }
            }

            // now we have to go through all coordinatesystems and recompute the signals
            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                // The log settings are read before the values are reset, because SetupVertices
                // needs them to rebuild the vertices from the original data.
                Logarithm logarithm = coordinateSystem.GetLogSettings();
                coordinateSystem.Signals.ResetToOriginalValues();
                coordinateSystem.Signals.UpdateAllMinMax();

                SpectrumContainer spectrumContainer = coordinateSystem.Signals as SpectrumContainer;
                if (spectrumContainer != null)
                {
                    spectrumContainer.IgnoreTimestampsInSpectogram = this.IgnoreTimestampsInSpectogram;
                }

                // A system with no visible signal is hidden, and it then takes no slot in the
                // alignment.
                coordinateSystem.Visible = coordinateSystem.Signals.VisibleCount > 0;

                coordinateSystem.UpdateOrbitOffset();
                coordinateSystem.Signals.SetupVertices(this.DisplayType, logarithm);
                coordinateSystem.Signals.ComputeScaleAndTranslation();
                coordinateSystem.UpdatePinning();
            }

            // SetupCoordinateSystems computes scale and translation again after Setup, so the
            // final values reflect the new container dimensions.
            this.SetupCoordinateSystems();
        }

        /// <summary>
        ///     Sets the x axis auto scale for all coordinate systems with similar units.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetXAutoScale(bool state, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.XAxis.AutoScale = state;
                }
            }
        }

        /// <summary>
        ///     Sets the x log.
        /// </summary>
        /// <param name="state">The state.</param>
        public void SetXLog(bool state)
        {
            foreach (ICoordinateSystemBase t in this.coordinateSystems)
            {
                // The log flag applies to all systems, whatever their units, and the vertices are
                // rebuilt right away so the drawing matches it.
                t.XAxis.Logarithmic = state;
                Logarithm logarithm = t.GetLogSettings();
                t.Signals.SetupVertices(this.DisplayType, logarithm);
                t.Signals.ComputeScaleAndTranslation();
            }
        }

        /// <summary>
        ///     Sets the x unit on all coordinate systems with similar units.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetXUnit(ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.XAxis.CurrentUnit = coordinateSystem.XAxis.CurrentUnit;
                }
            }
        }

        /// <summary>
        ///     Sets the x zoom for all coordinate systems with similar units.
        /// </summary>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetXZoom(double minimum, double maximum, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfXAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.XAxis.Zoom(minimum, maximum);
                }
            }
        }

        /// <summary>
        ///     Corrects all bounds of the coordinate systems.
        /// </summary>
        public void CorrectBounds()
        {
            this.coordinateSystems.ForEach(c => c.CorrectBounds());
        }

        /// <summary>
        ///     Sets the y axis auto scale for all coordinate systems with similar units.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetYAutoScale(bool state, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.YAxis.AutoScale = state;
                }
            }
        }

        /// <summary>
        ///     Sets the y axis log.
        /// </summary>
        /// <param name="state">The state.</param>
        public void SetYLog(bool state)
        {
            foreach (ICoordinateSystemBase t in this.coordinateSystems)
            {
                t.YAxis.Logarithmic = state;
                Logarithm logarithm = t.GetLogSettings();
                t.Signals.SetupVertices(this.DisplayType, logarithm);
                t.Signals.ComputeScaleAndTranslation();
            }
        }

        /// <summary>
        ///     Sets the y unit on all coordinate systems with similar units.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetYUnit(ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.YAxis.CurrentUnit = coordinateSystem.YAxis.CurrentUnit;
                }
            }
        }

        /// <summary>
        ///     Sets the y zoom for all coordinate systems with similar units.
        /// </summary>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetYZoom(double minimum, double maximum, ICoordinateSystem2D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfYAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.YAxis.Zoom(minimum, maximum);
                }
            }
        }

        /// <summary>
        ///     Sets the Z axis auto scale for all coordinate systems with similar units.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetZAutoScale(bool state, ICoordinateSystem3D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.ZAxis.AutoScale = state;
                }
            }
        }

        /// <summary>
        ///     Sets the Z axis log.
        /// </summary>
        /// <param name="state">The state.</param>
        public void SetZLog(bool state)
        {
            foreach (ICoordinateSystemBase t in this.coordinateSystems)
            {
                t.ZAxis.Logarithmic = state;
                Logarithm logarithm = t.GetLogSettings();
                t.Signals.SetupVertices(this.DisplayType, logarithm);
                t.Signals.ComputeScaleAndTranslation();
            }
        }

        /// <summary>
        ///     Sets the z unit on all coordinate systems with similar units.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetZUnit(ICoordinateSystem3D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.ZAxis.CurrentUnit = coordinateSystem.ZAxis.CurrentUnit;
                }
            }
        }

        /// <summary>
        ///     Sets the z zoom for all coordinate systems with similar units.
        /// </summary>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void SetZZoom(double minimum, double maximum, ICoordinateSystem3D coordinateSystem)
        {
            foreach (ICoordinateSystemBase coordinateSystemBase in this.coordinateSystems)
            {
                if (CheckIfZAxisCandidate(coordinateSystem, coordinateSystemBase))
                {
                    coordinateSystemBase.ZAxis.Zoom(minimum, maximum);
                }
            }
        }

        /// <summary>
        ///     This method assigns a coordinate system to a given signal.
        ///     This can handle a user assigned signal or when loding a visu.
        /// </summary>
        /// <param name="signal">The Signal to assign.</param>
        /// <param name="signals">The signal container used as template for new coordinate systems.</param>
        /// <exception cref="ArgumentOutOfRangeException">This exception is triggered when the display type is not handled.</exception>
        public void AssignCoordinateSystem(IBaseData signal, ISignalContainerBase signals)
        {
            signal.CurrentDisplayType = this.DisplayType;

            switch (this.DisplayType)
            {
                case DisplayTypes.Stack:
                    // In stack mode a signal joins an existing system with the same units and
                    // signal type. A new system is only created when none matches.
                    signal.CoordinateSystem = this.coordinateSystems.FindByUnitsAndSignalType(signal)
                                              ?? this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                case DisplayTypes.MultipleYAxes:
                    signal.CoordinateSystem = this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                case DisplayTypes.Matrix:
                    signal.CoordinateSystem = this.CreateNewCoordinateSystem(signal, signals);
                    // The log is truncated here, so 5 visible systems give 2 columns. AlignMatrix
                    // recomputes this value by rounding up. With no visible system the log is
                    // negative infinity, and the Max keeps the count at 1.
                    this.Columns = Math.Max(1, (int)Math.Truncate(Math.Log(this.coordinateSystems.VisibleCount, 2)));
                    break;
                case DisplayTypes.Wireframe:
                case DisplayTypes.Waterfall:
                case DisplayTypes.Spectrogram2D:
                case DisplayTypes.Spectrogram3D:
                case DisplayTypes.Distribution3D:
                    // In 3D and spectrogram modes every signal shares the first system.
                    signal.CoordinateSystem = this.coordinateSystems.Count > 0 ? this.coordinateSystems[0] : this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                case DisplayTypes.SmartMatrix:
                    signal.CoordinateSystem = this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                case DisplayTypes.Overlap:
                    signal.CoordinateSystem = this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                case DisplayTypes.Orbit:
                    signal.CoordinateSystem = this.CreateNewCoordinateSystem(signal, signals);
                    this.Columns = 1;
                    break;
                // Dispersion assigns no system, so the signal keeps its previous CoordinateSystem,
                // and it is added to that system below if that one is not null.
                case DisplayTypes.None:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (signal.CoordinateSystem != null)
            {
                // Adding the signal only when it is not already there keeps it from being listed
                // twice, for example when a stack system is reused.
                if (signal.CoordinateSystem.Signals.Contains(signal) == false)
                {
                    signal.CoordinateSystem.Signals.BeginUpdate();
                    signal.CoordinateSystem.Signals.Add(signal);
                    signal.CoordinateSystem.Signals.EndUpdate();
                    signal.CoordinateSystem.UpdatePinning();
                }
            }
        }

        /// <summary>
        ///     Updates the axis labels.
        /// </summary>
        /// <param name="force">A value indicating whether force.</param>
        public void UpdateAxisLabels(bool force)
        {
            if (this.DisplayType == DisplayTypes.Wireframe
                || this.DisplayType == DisplayTypes.Waterfall
                || this.DisplayType == DisplayTypes.Spectrogram3D
                || this.DisplayType == DisplayTypes.Distribution3D)
            {
                // Well on 3d a fixed spacing since each has same space and scale
                Vector3 scale = new Vector3(4.0f, 2.0f, 4.0f);
                foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
                {
                    coordinateSystem.UpdateAxesLabels(scale, force);
                }
            }
            else
            {
                foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
                {
                    AxesParameters parameters = this.CalculateAxesParameters(coordinateSystem.TopOffset);
                    Vector3 scale = new Vector3(parameters.XScale, parameters.YScale, 0);
                    coordinateSystem.UpdateAxesLabels(scale, force);
                }
            }
        }

        /// <summary>
        ///     This method normalizes the coordinate systems automatically based on the units.
        /// </summary>
        public void NormalizeAutomatically()
        {
            Dictionary<UnitType, MinMax> xUnitsRanges = this.GetAllXUnitsAndMaximumValues();
            Dictionary<UnitType, MinMax> yUnitsRanges = this.GetAllYUnitsAndMaximumValues();

            for (int i = 0; i < this.coordinateSystems.Count; i++)
            {
                ICoordinateSystemBase c = this.coordinateSystems[i];

                // Orbit systems keep their own scaling and are not unzoomed here.
                if ((c as CoordinateSystemOrbit) != null)
                {
                    continue;
                }

                UnitType type = UnitConverter.Instance.GetUnitType(c.XAxis.CurrentUnit);
                foreach (KeyValuePair<UnitType, MinMax> unitRange in xUnitsRanges)
                {
                    if (unitRange.Key == type)
                    {
                        c.XAxis.NormalizedMinimum = unitRange.Value.Min;
                        c.XAxis.NormalizedMaximum = unitRange.Value.Max;
                        c.XAxis.EvalAutoScale();
                    }
                }

                type = UnitConverter.Instance.GetUnitType(c.YAxis.CurrentUnit);
                foreach (KeyValuePair<UnitType, MinMax> unitRange in yUnitsRanges)
                {
                    if (unitRange.Key == type)
                    {
                        c.YAxis.NormalizedMinimum = unitRange.Value.Min;
                        c.YAxis.NormalizedMaximum = unitRange.Value.Max;
                        c.YAxis.EvalAutoScale();
                    }
                }

                // The system is unzoomed after the normalized bounds are set, so the full view
                // uses the new shared range.
                c.FullUnzoom();
            }
        }

        /// <summary>
        /// Reorders the coordinate systems so the orbit followed by a timesignal.
        /// </summary>
        public void ReorderCoordinateSystemsForOrbit()
        {
            List<ICoordinateSystemBase> newOrder = new List<ICoordinateSystemBase>();
            foreach (ICoordinateSystemBase coord in this.coordinateSystems)
            {
                // Only systems that hold exactly one non-orbit signal are kept. A system that is
                // not a time signal and has no orbit partner is dropped from the view.
                if (coord.Signals.Count == 1 && !(coord.Signals[0] is OrbitSignal))
                {
                    TimeSignal timeSignal = coord.Signals[0] as TimeSignal;
                    if (timeSignal != null)
                    {
                        // An orbit belongs to a time signal when the orbit signal's Guid is the
                        // time signal's Guid with "_orbit" added. The comparison ignores case.
                        ICoordinateSystemBase orbitSystem = this.FindOrbitCoordinateSystem(timeSignal.Guid);
                        newOrder.Add(coord);
                        if (orbitSystem != null)
                        {
                            newOrder.Add(orbitSystem);
                        }
                    }
                }
            }

            // Clear resets Columns and empties the list. The new order is added back, so the
            // dropped systems are gone from the view but are not disposed.
            this.Clear();
            this.coordinateSystems.AddRange(newOrder);
            this.AlignOrbit();
        }

        /// <summary>
        ///     Gets all X units and maximum values.
        /// </summary>
        /// <returns>A dictionary containing all units with the maximum values.</returns>
        public Dictionary<UnitType, MinMax> GetAllXUnitsAndMaximumValues()
        {
            Dictionary<UnitType, MinMax> xUnitsRanges = new Dictionary<UnitType, MinMax>();

            for (int i = 0; i < this.coordinateSystems.Count; i++)
            {
                ICoordinateSystemBase c = this.coordinateSystems[i];
                Tripel min = c.GetMinimumDataValues();
                Tripel max = c.GetMaximumDataValues();
                UnitType type = UnitConverter.Instance.GetUnitType(c.XAxis.CurrentUnit);

                // MinMax is changed in place through the dictionary, so it must be a reference
                // type for these updates to stick.
                if (xUnitsRanges.ContainsKey(type))
                {
                    xUnitsRanges[type].Min = Math.Min(min.X, xUnitsRanges[type].Min);
                    xUnitsRanges[type].Max = Math.Max(max.X, xUnitsRanges[type].Max);
                }
                else
                {
                    xUnitsRanges.Add(type, new MinMax(min.X, max.X));
                }
            }

            // Fix equal cases, in that case add 5%
            foreach (KeyValuePair<UnitType, MinMax> range in xUnitsRanges)
            {
                // A range with zero width gets 5% of the maximum added on each side. Example:
                // 10..10 becomes 9.5..10.5. A range at 0..0 stays at zero width, and a negative
                // maximum swaps the offsets, so Min ends up above Max.
                if (range.Value.Min == range.Value.Max)
                {
                    double offset = range.Value.Max * 0.05;
                    range.Value.Min = range.Value.Min - offset;
                    range.Value.Max = range.Value.Max + offset;
                }
            }

            return xUnitsRanges;
        }

        /// <summary>
        ///     Gets all Y units and maximum values.
        /// </summary>
        /// <returns>A dictionary containing all units with the maximum values.</returns>
        public Dictionary<UnitType, MinMax> GetAllYUnitsAndMaximumValues()
        {
            Dictionary<UnitType, MinMax> yUnitsRanges = new Dictionary<UnitType, MinMax>();

            for (int i = 0; i < this.coordinateSystems.Count; i++)
            {
                ICoordinateSystemBase c = this.coordinateSystems[i];

                // Orbit systems are left out of the Y ranges, so their Y data never widens the
                // shared Y range of time signals. The X ranges above do not leave them out.
                if ((c as CoordinateSystemOrbit) != null)
                {
                    continue;
                }

                Tripel min = c.GetMinimumDataValues();
                Tripel max = c.GetMaximumDataValues();
                UnitType type = UnitConverter.Instance.GetUnitType(c.YAxis.CurrentUnit);

                if (yUnitsRanges.ContainsKey(type))
                {
                    yUnitsRanges[type].Min = Math.Min(min.Y, yUnitsRanges[type].Min);
                    yUnitsRanges[type].Max = Math.Max(max.Y, yUnitsRanges[type].Max);
                }
                else
                {
                    yUnitsRanges.Add(type, new MinMax(min.Y, max.Y));
                }
            }

            // Fix equal cases, in that case add 5%
            foreach (KeyValuePair<UnitType, MinMax> range in yUnitsRanges)
            {
                if (range.Value.Min == range.Value.Max)
                {
                    double offset = range.Value.Max * 0.05;
                    range.Value.Min = range.Value.Min - offset;
                    range.Value.Max = range.Value.Max + offset;
                }
            }

            return yUnitsRanges;
        }

        /// <summary>
        ///     Determines whether the specified coordinate system is an x axis candidate.
        /// </summary>
        /// <param name="coordinateSystem">A value indicating the coordinate system.</param>
        /// <param name="coordBase">The coord base.</param>
        /// <returns>
        ///     <c>true</c> if the specified coordinate system is x axis candidate; otherwise, <c>false</c>.
        /// </returns>
        private static bool CheckIfXAxisCandidate(ICoordinateSystemBase coordinateSystem, ICoordinateSystemBase coordBase)
        {
            // Two systems are linked when their axis units share one unit type, for example two
            // length units. The exact unit does not have to match.
            return UnitConverter.Instance.GetUnitType(coordinateSystem.XAxis.CurrentUnit)
                   == UnitConverter.Instance.GetUnitType(coordBase.XAxis.CurrentUnit);
        }

        /// <summary>
        ///     Determines whether the specified coordinate system is an y axis candidate.
        /// </summary>
        /// <param name="coordinateSystem">A value indicating the coordinate system.</param>
        /// <param name="coordBase">The coord base.</param>
        /// <returns>
        ///     <c>true</c> if the specified coordinate system is y axis candidate; otherwise, <c>false</c>.
        /// </returns>
        private static bool CheckIfYAxisCandidate(ICoordinateSystemBase coordinateSystem, ICoordinateSystemBase coordBase)
        {
            return UnitConverter.Instance.GetUnitType(coordinateSystem.YAxis.CurrentUnit)
                   == UnitConverter.Instance.GetUnitType(coordBase.YAxis.CurrentUnit);
        }

        /// <summary>
        ///     Determines whether the specified coordinate system is an z axis candidate.
        /// </summary>
        /// <param name="coordinateSystem">A value indicating the coordinate system.</param>
        /// <param name="coordBase">The coord base.</param>
        /// <returns>
        ///     <c>true</c> if the specified coordinate system is z axis candidate; otherwise, <c>false</c>.
        /// </returns>
        private static bool CheckIfZAxisCandidate(ICoordinateSystemBase coordinateSystem, ICoordinateSystemBase coordBase)
        {
            return UnitConverter.Instance.GetUnitType(coordinateSystem.ZAxis.CurrentUnit)
                   == UnitConverter.Instance.GetUnitType(coordBase.ZAxis.CurrentUnit);
        }

        /// <summary>
        ///     Aligns the coordinate systems staggered depending on triple display type.
        /// </summary>
        private void Align3D()
        {
            // Well on 3d a fixed spacing since each has same space and scale
            Vector3 scale = new Vector3(4.0f, 2.0f, 4.0f);
            // The translation is half the scale with the sign flipped, which centres the 4 by 2 by
            // 4 box on the origin.
            Vector3 translate = new Vector3(-2.0f, -1.0f, -2.0f);
            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                coordinateSystem.SetScaleTranslate(scale, translate);
            }
        }

        /// <summary>
        ///     Aligns the coordinate systems as a 2D matrix.
        /// </summary>
        private void AlignMatrix()
        {
            // Matrix columns grow with the base-2 log of the visible count, for example 8 visible
            // systems give 3 columns and 5 give 3. AssignCoordinateSystem truncates this log,
            // while alignment rounds it up, so the column count can change once alignment runs.
            this.Columns = Math.Max(1, (int)Math.Ceiling(Math.Log(this.coordinateSystems.VisibleCount, 2)));
            int currColumn = 0;
            Vector2 initPosition = this.CalculateInitPosition();
            float xTranslate = initPosition.X;
            float yTranslate = initPosition.Y;

            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                AxesParameters parameters = this.CalculateAxesParameters(coordinateSystem.TopOffset);

                if (coordinateSystem.Visible)
                {
                    Vector3 scale = new Vector3(parameters.XScale, parameters.YScale, 1);
                    Vector3 translate = new Vector3(xTranslate, yTranslate, 0);

                    coordinateSystem.SetScaleTranslate(scale, translate);
                    CoordinateSystemOrbit orbit = coordinateSystem as CoordinateSystemOrbit;
                    orbit?.UpdateOffsets();
                    coordinateSystem.UpdateAxesLabels(scale, true);

                    // A new row starts once the column counter reaches the last column; with one
                    // column every system starts a new row. Only visible systems move the cursor,
                    // so hidden systems leave no gap.
                    if (this.Columns == 1 || currColumn > 0 && (currColumn + 1) % this.Columns == 0)
                    {
                        yTranslate = yTranslate - parameters.YTranslate;
                        xTranslate = parameters.XInitialPosition;
                    }
                    else
                    {
                        xTranslate = xTranslate + parameters.XTranslate;
                    }

                    currColumn++;
                }
            }
        }

        /// <summary>
        ///     Aligns the coordinate systems as an adaptive 2D matrix.
        /// </summary>
        private void AlignSmartMatrix()
        {
            // The number of columns is how many 400-pixel cells fit into the width, and it is
            // never more than the number of visible systems. A narrow window or no visible system
            // gives 0, and then nothing is positioned.
            this.Columns = DX.Instance.Width / SmartMatrixWidth;
            int signalNr = 0;
            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                if (coordinateSystem.Visible)
                {
                    signalNr++;
                }
            }

            // Capping Columns at the visible count keeps a lone system from being squeezed into a
            // fraction of the width.
            if (signalNr < this.Columns)
            {
                this.Columns = signalNr;
            }

            // Zero columns would make CalculateAxesParameters divide by zero, so layout is skipped
            // completely.
            if (this.Columns > 0)
            {
                int currColumn = 0;
                Vector2 initPosition = this.CalculateInitPosition();
                float xTranslate = initPosition.X;
                float yTranslate = initPosition.Y;

                foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
                {
                    AxesParameters parameters = this.CalculateAxesParameters(coordinateSystem.TopOffset);

                    if (coordinateSystem.Visible)
                    {
                        Vector3 scale = new Vector3(parameters.XScale, parameters.YScale, 1);
                        Vector3 translate = new Vector3(xTranslate, yTranslate, 0);

                        coordinateSystem.SetScaleTranslate(scale, translate);
                        CoordinateSystemOrbit orbit = coordinateSystem as CoordinateSystemOrbit;
                        orbit?.UpdateOffsets();
                        coordinateSystem.UpdateAxesLabels(scale, true);

                        if (this.Columns == 1 || currColumn > 0 && (currColumn + 1) % this.Columns == 0)
                        {
                            yTranslate = yTranslate - parameters.YTranslate;
                            xTranslate = parameters.XInitialPosition;
                        }
                        else
                        {
                            xTranslate = xTranslate + parameters.XTranslate;
                        }

                        currColumn++;
                    }
                }
            }
        }

        /// <summary>
        ///     Calculates the initial position depending on the viewer sizes.
        /// </summary>
        /// <returns>The initial position.</returns>
        private Vector2 CalculateInitPosition()
        {
            Vector2 result = new Vector2();

            // get the space that we need for the vertical ytexts
            float xoffset = this.GetMaxVerticalLabelWidth() * 2.0f / DX.Instance.WidthAsFloat;
            // The left edge of the device space is at -1, so the data area starts right after the
            // label margin.
            result.X = -1.0f + xoffset;

            float h = (float)Math.Ceiling(this.coordinateSystems.VisibleCount / (float)this.Columns);
            // Normalized device space spans 2 units per axis, so pixel lengths are multiplied by 2
            // / height. Rows h = ceil(visible / Columns); with 5 visible systems and 2 columns, h
            // is 3. If Columns is 0, dividing by it gives infinity, h becomes infinite and the row
            // height collapses.
            float yEnd = (((DX.Instance.Height - this.TopOffset) / h) - (DX.Instance.FontHeight * (this.Crop ? 3.0f : 4.0f))) * 2.0f / DX.Instance.HeightAsFloat;
            // The first row's bottom edge sits one row height below the top margin, so the top
            // margin is the header plus a font-based gap.
            result.Y = 1 - yEnd - ((this.TopOffset + (DX.Instance.FontHeight * (this.Crop ? 0.5f : 2.5f))) * 2.0f / DX.Instance.HeightAsFloat);
            return result;
        }

        /// <summary>
        ///     Calculates the initial position depending on the viewer sizes.
        /// </summary>
        /// <returns>The initial position.</returns>
        private Vector2 CalculateInitPositionLap()
        {
            Vector2 result = new Vector2();

            float xoffset = (this.GetMaxVerticalLabelWidth() + 15) * 2.0f / DX.Instance.WidthAsFloat;
            result.X = -1.0f + xoffset;

            // A single row is used, so every overlapped system gets the full height.
            int h = 1;
            float yEnd = (((DX.Instance.Height - this.TopOffset) / h) - (DX.Instance.FontHeight * (this.Crop ? 3.0f : 4.0f))) * 2.0f / DX.Instance.HeightAsFloat;
            result.Y = 1 - yEnd - ((this.TopOffset + (DX.Instance.FontHeight * (this.Crop ? 0.5f : 2.5f))) * 2.0f / DX.Instance.HeightAsFloat);
            return result;
        }

        /// <summary>
        ///     Aligns the coordinate systems staggered depending on stack/overlap display type.
        /// </summary>
        private void AlignStackOverlap()
        {
            float yTranslate = this.CalculateInitPosition().Y;

            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                AxesParameters parameters = this.CalculateAxesParameters(coordinateSystem.TopOffset);

                if (coordinateSystem.Visible)
                {
                    coordinateSystem.SetScaleTranslate(new Vector3(parameters.XScale, parameters.YScale, 1), new Vector3(parameters.XInitialPosition, yTranslate, 0));
                    CoordinateSystemOrbit orbit = coordinateSystem as CoordinateSystemOrbit;
                    orbit?.UpdateOffsets();
                    coordinateSystem.UpdateAxesLabels(new Vector3(parameters.XScale, parameters.YScale, 1), true);
                    yTranslate = yTranslate - parameters.YTranslate;
                }
            }
        }

        /// <summary>
        ///     Calculates the axes parameters.
        /// </summary>
        /// <param name="topSpace">The distance from the top.</param>
        /// <returns>Parameters for the axes.</returns>
        private AxesParameters CalculateAxesParameters(float topSpace)
        {
            AxesParameters result = new AxesParameters();

            // well we have 1 unit [-1 -> 1] to display our stuff. we need to calculate a couple things here.
            // first calculate the space that the marks at the bottom should need
            float xoffset = (this.GetMaxVerticalLabelWidth() * 2.0f) / DX.Instance.WidthAsFloat;
            float xend = (this.GetMaxHorizontalLabelWidth() * 2.0f) / DX.Instance.WidthAsFloat;
            // Each column gets 2 / Columns of the width, minus the room for the Y labels on the
            // left and the X unit label on the right. Columns must already be set above zero here,
            // or the scale becomes infinite.
            result.XScale = (2.0f / Columns) - xoffset - xend; // Columns
            result.XTranslate = 2.0f / this.Columns; // Columns
            result.XInitialPosition = -1 + xoffset;

            float h = (float)Math.Ceiling(this.coordinateSystems.VisibleCount / (float)this.Columns);

            // This is the pixel height of one row after the header, the font margins and the
            // system's own top space are taken off. Example: height 900, TopOffset 20, h 2, font
            // 12, no crop gives 440 - 48 - topSpace.
            float height = ((DX.Instance.Height - this.TopOffset) / h) - (DX.Instance.FontHeight * (this.Crop ? 3.0f : 4.0f)) - topSpace;
            result.YScale = height * 2.0f / DX.Instance.HeightAsFloat;
            // The row step is the plot height plus twice the top space and a font margin. The
            // margin is divided by height without the factor 2, so it counts for half as much as
            // the pixel values in YScale.
            result.YTranslate = result.YScale + (((topSpace * 2) + DX.Instance.FontHeight * (this.Crop ? 0.5f : 8.0f)) / DX.Instance.HeightAsFloat);
            result.YInitialPosition = 1 - result.YScale - (((this.TopOffset + topSpace) + (DX.Instance.FontHeight * (this.Crop ? 0.5f : 2.5f))) * 2.0f / DX.Instance.HeightAsFloat);
            return result;
        }

        /// <summary>
        ///     Calculates the axes parameters with 15 less then  nomal.
        /// </summary>
        /// <param name="topSpace">The distance from the top.</param>
        /// <returns>Parameters for the axes.</returns>
        private AxesParameters CalculateAxesParametersLap(float topSpace)
        {
            AxesParameters result = new AxesParameters();

            // well we have 1 unit [-1 -> 1] to display our stuff. we need to calculate a couple things here.
            // first calculate the space that the marks at the bottom should need
            float xoffset = ((this.GetMaxVerticalLabelWidth() + 15) * 2.0f) / DX.Instance.WidthAsFloat;
            float xend = (this.GetMaxHorizontalLabelWidth() * 2.0f) / DX.Instance.WidthAsFloat;
            result.XScale = (2.0f / Columns) - xoffset - xend; // Columns
            result.XTranslate = 2.0f / this.Columns; // Columns
            result.XInitialPosition = -1 + xoffset;

            int h = 1;

            float height = ((DX.Instance.Height - this.TopOffset) / h) - (DX.Instance.FontHeight * (this.Crop ? 3.0f : 4.0f)) - topSpace;
            result.YScale = height * 2.0f / DX.Instance.HeightAsFloat;
            result.YTranslate = result.YScale + (((topSpace * 2) + DX.Instance.FontHeight * (this.Crop ? 0.5f : 8.0f)) / DX.Instance.HeightAsFloat);
            result.YInitialPosition = 1 - result.YScale - (((this.TopOffset + topSpace) + (DX.Instance.FontHeight * (this.Crop ? 0.5f : 2.5f))) * 2.0f / DX.Instance.HeightAsFloat);
            return result;
        }

        /// <summary>
        ///     Creates a new coordinate system for the given signal type.
        /// </summary>
        /// <param name="signal">The signal to create the new coordinate system for.</param>
        /// <param name="signals">The signal container used as template for the new coordinate system.</param>
        /// <returns>The CoordinateSystem that was generated and where this signal is assigned to.</returns>
        private CoordinateSystemBase CreateNewCoordinateSystem(IBaseData signal, ISignalContainerBase signals)
        {
            CoordinateSystemBase result;

            if (this.DisplayType == DisplayTypes.Orbit)
            {
                if (signal.SignalType != SignalType.OrbitSignal)
                {
                    result = new CoordinateSystem2D(signal.UnitX, signal.UnitY, signal.UnitZ, new Logarithm(), this.axisChangedDelegate, this.tooltip)
                                 {
                                     SignalType = signal.SignalType,
                                     SignalClassType = signal.GetType(),
                                     Icon = signal.SmallIcon,
                                     RenderCaptionBar = this.RenderCaptionBar
                                 };
                }
                else
                {
                    result = new CoordinateSystemOrbit(signal.UnitX, signal.UnitY, signal.UnitZ, new Logarithm(), this.axisChangedDelegate, this.tooltip)
                    {
                        SignalType = signal.SignalType,
                        SignalClassType = signal.GetType(),
                        Icon = signal.SmallIcon,
                        RenderCaptionBar = this.RenderCaptionBar
                    };
                }
            }
            else if (this.DisplayType < DisplayTypes.Wireframe)
            {
                if (signal.SignalType != SignalType.OrbitSignal)
                {
                    result = new CoordinateSystem2D(signal.UnitX, signal.UnitY, signal.UnitZ, new Logarithm(), this.axisChangedDelegate, this.tooltip)
                                 {
                                     SignalType = signal.SignalType,
                                     SignalClassType = signal.GetType(),
                                     Icon = signal.SmallIcon,
                                     RenderCaptionBar = this.RenderCaptionBar
                                 };
                }
                else
                {
                    result = new CoordinateSystemOrbit(signal.UnitX, signal.UnitY, signal.UnitZ, new Logarithm(), this.axisChangedDelegate, this.tooltip)
                    {
                        SignalType = signal.SignalType,
                        SignalClassType = signal.GetType(),
                        Icon = signal.SmallIcon,
                        RenderCaptionBar = this.RenderCaptionBar
                    };
                }
            }
            else if (this.DisplayType == DisplayTypes.Spectrogram2D)
            {
                // The ignore option replaces the time unit with Unknown, so spectrogram systems do
                // not group by time unit.
                Unit yunit = this.IgnoreTimestampsInSpectogram ? DefaultUnits.Unknown : signal.UnitY;

                result = new CoordinateSystem2D(signal.UnitX, yunit, signal.UnitZ, new Logarithm(), this.axisChangedDelegate, this.tooltip)
                             {
                                 SignalType = signal.SignalType,
                                 SignalClassType = signal.GetType(),
                                 Icon = signal.SmallIcon
                             };
            }
            else
            {
                Unit zunit = this.IgnoreTimestampsInSpectogram ? DefaultUnits.Unknown : signal.UnitZ;

                result = new CoordinateSystem3D(signal.UnitX, signal.UnitY, zunit, new Logarithm(), this.axisChangedDelegate)
                             {
                                 SignalType = signal.SignalType,
                                 SignalClassType = signal.GetType(),
                                 Icon = signal.SmallIcon
                             };
            }

            // The system is added before its container is set, so VisibleCount and the coordinate
            // system count already include it.
            this.coordinateSystems.Add(result);

            result.BeginUpdate();
            // The new container is created from the given one, so it has the same container type.
            // If NewInstance returns null, the system keeps its default Signals.
            SignalContainerBase signalContainer = signals.NewInstance();
            if (signalContainer != null)
            {
                SpectrumContainer spectrumContainer = signalContainer as SpectrumContainer;
                if (spectrumContainer != null)
                {
                    spectrumContainer.IgnoreTimestampsInSpectogram = this.IgnoreTimestampsInSpectogram;
                }

                result.Signals = signalContainer;
            }

            result.EndUpdate();

            return result;
        }

        /// <summary>
        ///     Aligns the coordinate systems beneath each other.
        /// </summary>
        private void AlignMultipleYAxes()
        {
            this.Columns = 1;
            int currColumn = 0;

            Vector2 initPosition = this.CalculateInitPositionLap();

            float xTranslate = initPosition.X;
            float yTranslate = initPosition.Y;

            float surplus = 0.0f;
            float totalSurplus = 0.0f;
            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                if (coordinateSystem.Visible)
                {
                    // The first pass adds up the extra width that every Y axis after the first
                    // takes up: its label width plus 30 pixels, in device units. Every system gets
                    // this total as its data start offset, so all plots share one data area to the
                    // right of the stacked axes.
                    totalSurplus += ((currColumn > 0) ? ((coordinateSystem.YAxis.GuessMaximumLabelSize().Width + 30) * 2.0f / DX.Instance.WidthAsFloat) : 0.0f);
                    currColumn++;
                }
            }

            currColumn = 0;

            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                // The Lap variants add 15 pixels of left margin and use a single row, because in
                // this mode all systems overlap in the same area.
                AxesParameters parameters = this.CalculateAxesParametersLap(coordinateSystem.TopOffset);

                if (coordinateSystem.Visible)
                {
                    // This running sum includes the current axis, so each axis is shifted left of
                    // the data area by the width of all later-placed axes up to itself. The first
                    // axis adds nothing and stays at the base position.
                    surplus += ((currColumn > 0) ? ((coordinateSystem.YAxis.GuessMaximumLabelSize().Width + 30) * 2.0f / DX.Instance.WidthAsFloat) : 0.0f);

                    coordinateSystem.DataDisplayOffsetStart = new Vector3(totalSurplus, 20.0f / DX.Instance.HeightAsFloat, 0.0f);
                    coordinateSystem.DataDisplayOffsetEnd = new Vector3(0.0f, 30.0f / DX.Instance.HeightAsFloat, 0.0f);
                    coordinateSystem.AxisOffset = new Vector3(surplus, 0.0f, 0.0f);

                    coordinateSystem.SetScaleTranslate(new Vector3(parameters.XScale, parameters.YScale, 1), new Vector3(xTranslate, yTranslate, 0));
                    coordinateSystem.UpdateAxesLabels(new Vector3(parameters.XScale, parameters.YScale, 1), true);

                    currColumn++;
                }
            }
        }

        /// <summary>
        ///     Aligns the coordinate systems side by side for the orbit display type.
        /// </summary>
        private void AlignOrbit()
        {
            this.Columns = 2;
            int signalNr = 0;
            foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
            {
                if (coordinateSystem.Visible)
                {
                    signalNr++;
                }
            }

            if (signalNr < this.Columns)
            {
                this.Columns = signalNr;
            }

            if (this.Columns > 0)
            {
                int currColumn = 0;
                Vector2 initPosition = this.CalculateInitPosition();
                float xTranslate = initPosition.X;
                float yTranslate = initPosition.Y;
                foreach (ICoordinateSystemBase coordinateSystem in this.coordinateSystems)
                {
                    // The orbit parameters depend on whether the system is an orbit plot, because
                    // orbit and time-signal plots in one row get different widths.
                    AxesParameters parameters = this.CalculateAxesParametersOrbit(coordinateSystem.TopOffset, coordinateSystem as CoordinateSystemOrbit != null);

                    if (coordinateSystem.Visible)
                    {
                        Vector3 scale = new Vector3(parameters.XScale, parameters.YScale, 1);
                        Vector3 translate = new Vector3(xTranslate, yTranslate, 0);

                        coordinateSystem.SetScaleTranslate(scale, translate);
                        coordinateSystem.UpdateAxesLabels(scale, true);

                        // The row advances after every second visible system, so a time signal and
                        // the orbit that follows it share one row.
                        if (this.Columns == 1 || currColumn > 0 && (currColumn + 1) % this.Columns == 0)
                        {
                            yTranslate = yTranslate - parameters.YTranslate;
                            xTranslate = parameters.XInitialPosition;
                        }
                        else
                        {
                            xTranslate = xTranslate + parameters.XTranslate;
                        }

                        CoordinateSystemOrbit orbit = coordinateSystem as CoordinateSystemOrbit;
                        orbit?.UpdateOffsets();
                        currColumn++;
                    }
                }
            }
        }

        /// <summary>
        ///     Calculates the axes parameters on orbit display.
        /// </summary>
        /// <param name="topSpace">The distance from the top.</param>
        /// <param name="isOrbit">A value indicating whether orbit.</param>
        /// <returns>Parameters for the axes.</returns>
        private AxesParameters CalculateAxesParametersOrbit(float topSpace, bool isOrbit)
        {
            AxesParameters result = new AxesParameters();

            // well we have 1 unit [-1 -> 1] to display our stuff. we need to calculate a couple things here.
            // first calculate the space that the marks at the bottom should need
            float xoffset = (this.GetMaxVerticalLabelWidth() * 2.0f) / DX.Instance.WidthAsFloat;
            float xend = (this.GetMaxHorizontalLabelWidth() * 2.0f) / DX.Instance.WidthAsFloat;
            result.XInitialPosition = -1 + xoffset;

            float h = (float)Math.Ceiling(this.coordinateSystems.VisibleCount / (float)this.Columns);

            float height = ((DX.Instance.Height - this.TopOffset) / h) - (DX.Instance.FontHeight * (this.Crop ? 3.0f : 4.0f)) - topSpace;
            result.YScale = height * 2.0f / DX.Instance.HeightAsFloat;
            result.YTranslate = result.YScale + (((topSpace * 2) + DX.Instance.FontHeight * (this.Crop ? 0.5f : 8.0f)) / DX.Instance.HeightAsFloat);
            result.YInitialPosition = 1 - result.YScale - (((this.TopOffset + topSpace) + (DX.Instance.FontHeight * (this.Crop ? 0.5f : 2.5f))) * 2.0f / DX.Instance.HeightAsFloat);

            if (this.Columns == 1)
            {
                // With a single column the plot spans the full width, minus label room, and never
                // shifts sideways.
                result.XScale = (2.0f) - xoffset - xend;
                result.XTranslate = 0.0f;
            }
            else if (isOrbit)
            {
                // Orbit plots get a width in device units equal to their height in pixels, so the
                // plot is drawn square. Example: YScale 0.8 at 900 by 1600 pixels gives XScale
                // 0.45.
                result.XScale = result.YScale * DX.Instance.HeightAsFloat / DX.Instance.WidthAsFloat;
            }
            else
            {
                // The time signal next to an orbit takes what is left of the row after the left
                // labels, two unit-label margins and the square orbit width. Its XTranslate moves
                // the next column past the time signal and one label margin.
                result.XScale = (2.0f) - xoffset - 2.0f * xend - (result.YScale * DX.Instance.HeightAsFloat / DX.Instance.WidthAsFloat);
                result.XTranslate = result.XScale + xend;
            }

            return result;
        }

        /// <summary>
        /// Finds the orbit coordinate system.
        /// </summary>
        /// <param name="signalGuid">The signal unique identifier.</param>
        /// <returns>The coordinate system or NULL.</returns>
        private ICoordinateSystemBase FindOrbitCoordinateSystem(string signalGuid)
        {
            ICoordinateSystemBase result = null;
            for (int i = 0; i < this.coordinateSystems.Count; i++)
            {
                ICoordinateSystemBase c = this.coordinateSystems[i];
                foreach (IBaseData b in c.Signals)
                {
                    // There is no break, so when several systems match, the last one wins.
                    if (b.Guid.Equals(signalGuid + "_orbit", StringComparison.InvariantCultureIgnoreCase))
                    {
                        result = c;
                    }
                }
            }

            return result;
        }
    }
}
