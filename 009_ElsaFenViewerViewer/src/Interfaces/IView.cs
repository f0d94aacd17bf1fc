using ElsaFen.LibInternal.Basics;
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System.Collections;
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.Axes;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.CoordinateSystems;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a view with coordinatesystems
    /// </summary>
    public interface IView: IEnumerable<ICoordinateSystemBase>
    {
        #region Properties

        /// <summary>
        /// Render Headerbar
        /// </summary>
        bool RenderCaptionBar { get; set; }

        /// <summary>
        /// Columns
        /// </summary>
        int Columns { get; }

        /// <summary>
        /// CoordinateSystems Count
        /// </summary>
        int CoordinateSystemsCount { get; }

        /// <summary>
        /// DisplayType
        /// </summary>
        DisplayTypes DisplayType { get; }

        /// <summary>
        /// Signals
        /// </summary>
        ISignalContainerBase Signals { get; set; }

        /// <summary>
        /// Topoffset
        /// </summary>
        float TopOffset { get; set; }

        /// <summary>
        /// Crop
        /// </summary>
        bool Crop { get; set; }

        /// <summary>
        /// IgnoreTimestampsInSpectogram
        /// </summary>
        bool IgnoreTimestampsInSpectogram { get; set; }

        /// <summary>
        /// Signal that is active in this view.
        /// </summary>
        IBaseData CurrentSignal { get; set; }

        /// <summary>
        /// Gets a coordinatesystem at the defined index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        ICoordinateSystemBase this[int index] { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Aligns the axes
        /// </summary>
        void AlignAxes();

        /// <summary>
        /// Clears the view
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets a coordinatesystem at given position
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        ICoordinateSystemBase GetCoordinateSystem(int x, int y);

        /// <summary>
        /// Gets a coordinatesystem at given position by its titlebar
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        ICoordinateSystemBase GetCoordinateSystemByTitleBar(int x, int y);

        /// <summary>
        /// Gets a coordinatesystem at given position by its y axis
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        ICoordinateSystemBase GetCoordinateSystemByYAxis(int x, int y);

        /// <summary>
        /// Moves the coordinatesystem to the beginning
        /// </summary>
        /// <param name="coordinateSystem"></param>
        void MoveToBeginning(ICoordinateSystemBase coordinateSystem);

        /// <summary>
        /// Removes at index
        /// </summary>
        /// <param name="index"></param>
        void RemoveAt(int index);

        /// <summary>
        /// Gets the global minima and maxima
        /// </summary>
        /// <param name="globalMinimum"></param>
        /// <param name="globalMaximum"></param>
        void GetGlobalExtremeDataValues(out Tripel globalMinimum, out Tripel globalMaximum);

        /// <summary>
        /// Gets the maximum width of the vertical labels
        /// </summary>
        /// <returns></returns>
        float GetMaxVerticalLabelWidth();

        /// <summary>
        /// Get the maximum width of the horizontal label with by measuring the String with Fonts.CoordinateSystemLabel.
        /// </summary>
        /// <returns>The maximum width.</returns>
        int GetMaxHorizontalLabelWidth();

        /// <summary>
        /// Normalizes all axes
        /// </summary>
        /// <param name="sourceAxis"></param>
        void NormalizeAllAxes(AxisBase sourceAxis);

        /// <summary>
        /// Normalizes all axes automatically based on the bounds
        /// </summary>
        /// <param name="sourceAxis"></param>
        void NormalizeAllAxesAutomatically(AxisBase sourceAxis);

        /// <summary>
        /// Resets all axesbounds
        /// </summary>
        /// <param name="sourceAxis"></param>
        void ResetAllAxesBounds(AxisBase sourceAxis);

        /// <summary>
        /// Resets the x axis bounds
        /// </summary>
        void ResetXAxesBounds();

        /// <summary>
        /// Resets the y axis bounds
        /// </summary>
        void ResetYAxesBounds();

        /// <summary>
        /// Resets the z axis bounds
        /// </summary>
        void ResetZAxesBounds();

        /// <summary>
        /// Sets the decimal places of the x axis
        /// </summary>
        /// <param name="coordinateSystem"></param>
        /// <param name="decimalPlaces"></param>
        void SetDecimalPlacesX(ICoordinateSystemBase coordinateSystem, int decimalPlaces);

        /// <summary>
        /// Sets the decimal places of the y axis
        /// </summary>
        /// <param name="coordinateSystem"></param>
        /// <param name="decimalPlaces"></param>
        void SetDecimalPlacesY(ICoordinateSystemBase coordinateSystem, int decimalPlaces);

        /// <summary>
        /// Sets the decimal places of the z axis
        /// </summary>
        /// <param name="coordinateSystem"></param>
        /// <param name="decimalPlaces"></param>
        void SetDecimalPlacesZ(ICoordinateSystemBase coordinateSystem, int decimalPlaces);

        /// <summary>
        /// Mouse handlers take client pixel coordinates; MouseDown and MouseMove report whether
        /// they handled the event, and MouseUp returns the button that was released, if any.
        /// </summary>
        bool MouseDown(int x, int y);

        bool MouseMove(int x, int y);

        RenderButton MouseUp(int x, int y);

        /// <summary>
        /// These setters take values for the given coordinate system's axes; X and Y need a 2D
        /// system and Z needs a 3D system.
        /// </summary>
        void SetNormalizedXMaximum(double value, ICoordinateSystem2D coordinateSystem);

        void SetNormalizedXMinimum(double value, ICoordinateSystem2D coordinateSystem);

        void SetNormalizedYMaximum(double value, ICoordinateSystem2D coordinateSystem);

        void SetNormalizedYMinimum(double value, ICoordinateSystem2D coordinateSystem);

        void SetNormalizedZMaximum(double value, ICoordinateSystem3D coordinateSystem);

        void SetNormalizedZMinimum(double value, ICoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Sets up coordinatesystems
        /// </summary>
        void SetupCoordinateSystems();

        /// <summary>
        /// Reassigns the axes
        /// </summary>
        void ReassignAxes();

        /// <summary>
        /// Axis setters for auto scale, log, unit and zoom. Log applies to the whole view, while
        /// the others apply to the given coordinate system.
        /// </summary>
        void SetXAutoScale(bool state, ICoordinateSystem2D coordinateSystem);

        void SetXLog(bool state);

        void SetXUnit(ICoordinateSystem2D coordinateSystem);

        void SetXZoom(double minimum, double maximum, ICoordinateSystem2D coordinateSystem);

        /// <summary>
        /// Corrects the axis bounds after zoom or scale changes.
        /// </summary>
        void CorrectBounds();

        void SetYAutoScale(bool state, ICoordinateSystem2D coordinateSystem);

        void SetYLog(bool state);

        void SetYUnit(ICoordinateSystem2D coordinateSystem);

        void SetYZoom(double minimum, double maximum, ICoordinateSystem2D coordinateSystem);

        void SetZAutoScale(bool state, ICoordinateSystem3D coordinateSystem);

        void SetZLog(bool state);

        void SetZUnit(ICoordinateSystem3D coordinateSystem);

        void SetZZoom(double minimum, double maximum, ICoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Assigns the signal to a coordinate system, using the given signal container.
        /// </summary>
        void AssignCoordinateSystem(IBaseData signal, ISignalContainerBase signals);

        /// <summary>
        /// Refreshes the axis labels; force rebuilds them even if nothing changed.
        /// </summary>
        void UpdateAxisLabels(bool force);

        /// <summary>
        /// Normalizes the signals automatically
        /// </summary>
        void NormalizeAutomatically();

        /// <summary>
        /// Reorders the coordinatesystems based on orbit
        /// </summary>
        void ReorderCoordinateSystemsForOrbit();

        #endregion Methods
    }
}
