namespace ElsaFen.Viewer.Viewer.UserControls
{
    using System;

    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
    using ElsaFen.Viewer.Viewer.Axes;
    using ElsaFen.Viewer.Viewer.Delegates;


    #region Delegates

    /// <summary>
    /// Raised when the display type changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="displayType"></param>
    public delegate void DisplayTypeChangeDelegate(object sender, DisplayTypes displayType);

    /// <summary>
    /// Raised when an enum value has been selected
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void EnumSelected(object sender, EventArgs<Enum> e);

    #endregion Delegates

    /// <summary>
    /// Represents a control for a axis
    /// </summary>
    public interface IAxisControlBase
    {
        #region Events

        /// <summary>
        /// On auto scale changed
        /// </summary>
        event StateChanged AutoScaleChanged;

        /// <summary>
        /// On decimals places changed
        /// </summary>
        event IntValueChanged DecimalPlacesChanged;

        /// <summary>
        /// On log changed
        /// </summary>
        event StateChanged LogChanged;

        /// <summary>
        /// On max bound changed
        /// </summary>
        event DoubleValueChanged MaxBoundChanged;

        /// <summary>
        /// On max zoom changed
        /// </summary>
        event DoubleValueChanged MaxZoomChanged;

        /// <summary>
        /// On min bound changed
        /// </summary>
        event DoubleValueChanged MinBoundChanged;

        /// <summary>
        /// On min zoom changed
        /// </summary>
        event DoubleValueChanged MinZoomChanged;

        /// <summary>
        /// On perfom axis action
        /// </summary>
        event PerformAxisAction PerformAxisAction;

        /// <summary>
        /// On unit changed
        /// </summary>
        event UnitChanged UnitChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Sets a value indicating wheter notofications should being processed
        /// </summary>
        bool EnableCallbacks { get; set; }

        /// <summary>
        /// Auto scale
        /// </summary>
        bool AutoScale { get; }

        /// <summary>
        /// Current unit
        /// </summary>
        Unit CurrentUnit { get; }

        /// <summary>
        /// Decimal places
        /// </summary>
        int DecimalPlaces { get; }

        /// <summary>
        /// Logarithmic
        /// </summary>
        bool Logarithmic { get; }

        /// <summary>
        /// Max bound
        /// </summary>
        double MaxBound { get; }

        /// <summary>
        /// Max zoom
        /// </summary>
        double MaxZoom { get; }

        /// <summary>
        /// Min bound
        /// </summary>
        double MinBound { get; }

        /// <summary>
        /// Min zoom
        /// </summary>
        double MinZoom { get; }

        /// <summary>
        /// Unit count
        /// </summary>
        int UnitCount { get; }

        /// <summary>
        /// Axis type
        /// </summary>
        AxisType AxisType { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initializes the control
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="allowLog"></param>
        /// <param name="allowValueEditing"></param>
        void Init(IAxisBase axis, bool allowLog, bool allowValueEditing);

        /// <summary>
        /// Initializes the decimal places
        /// </summary>
        /// <param name="count"></param>
        void InitDecimalPlaces(int count);

        /// <summary>
        /// Resets the control
        /// </summary>
        void Reset();

        /// <summary>
        /// Updates all values
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="change"></param>
        void UpdateValues(IAxisBase axis, AxisChange change, bool allowIntegration);

        #endregion Methods
    }
}
