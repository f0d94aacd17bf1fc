using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Settings form for the X, Y and Z axes of a plot. Each axis has its own events for auto
    /// scaling, logarithmic scale, bound limits, zoom limits, decimal places and unit, so a handler
    /// learns the axis from the event it is attached to, not from its arguments. Bound and zoom
    /// events are separate pairs: bounds describe the allowed range of an axis, zoom describes the
    /// visible part inside it. StateChanged events carry the new flag as EventArgs of bool,
    /// IntValueChanged carries the decimal place count, and UnitChanged carries the chosen Unit.
    /// SynchronousAxes and Text are write-only, so the form cannot be asked for them back; the
    /// owner must keep its own copy. SetSignal fills the controls from the current signal and
    /// UpdateAxis pushes a later change of a single axis, such as autoscale being switched, back
    /// into the form without reloading the signal.
    /// </summary>
    public interface IAxisSettingsForm : IToolWindowForm
    {
        /// <summary>
        /// X-Axis auto scaling state changed event
        /// </summary>
        event StateChanged XAxisAutoScaleChanged;

        /// <summary>
        /// Y-Axis auto scaling state changed event
        /// </summary>
        event StateChanged YAxisAutoScaleChanged;

        /// <summary>
        /// Z-Axis auto scaling state changed event
        /// </summary>
        event StateChanged ZAxisAutoScaleChanged;

        /// <summary>
        /// X-Axis logarithm changed event
        /// </summary>
        event StateChanged XAxisLogChanged;

        /// <summary>
        /// Y-Axis logarithm changed event
        /// </summary>
        event StateChanged YAxisLogChanged;

        /// <summary>
        /// Z-Axis logarithm changed event
        /// </summary>
        event StateChanged ZAxisLogChanged;
       
        /// <summary>
        /// X-Axis bound maximum changed event
        /// </summary>
        event DoubleValueChanged XBoundMaximumChanged;

        /// <summary>
        /// Y-Axis bound maximum changed event
        /// </summary>
        event DoubleValueChanged YBoundMaximumChanged;

        /// <summary>
        /// Z-Axis bound maximum changed event
        /// </summary>
        event DoubleValueChanged ZBoundMaximumChanged;

        /// <summary>
        /// X-Axis bound minimum changed event
        /// </summary>
        event DoubleValueChanged XBoundMinimumChanged;

        /// <summary>
        /// Y-Axis bound minimum changed event
        /// </summary>
        event DoubleValueChanged YBoundMinimumChanged;

        /// <summary>
        /// Z-Axis bound minimum changed event
        /// </summary>
        event DoubleValueChanged ZBoundMinimumChanged;

        /// <summary>
        /// X-Axis decimalplaces changed event
        /// </summary>
        event IntValueChanged XDecimalPlacesChanged;

        /// <summary>
        /// Y-Axis decimalplaces changed event
        /// </summary>
        event IntValueChanged YDecimalPlacesChanged;

        /// <summary>
        /// Z-Axis decimalplaces changed event
        /// </summary>
        event IntValueChanged ZDecimalPlacesChanged;

        /// <summary>
        /// Changes the state of an Axis to etc autoscaling or normal
        /// </summary>
        event PerformAxisAction PerformAxisAction;

        /// <summary>
        /// Set synchronous axes state
        /// </summary>
        bool SynchronousAxes { set; }

        /// <summary>
        /// Set text for form
        /// </summary>
        string Text { set; }

        /// <summary>
        /// Event for Synchronous Axes State Change
        /// </summary>
        event StateChanged SynchronousAxesChange;

        /// <summary>
        /// X-Axis unit changed
        /// </summary>
        event UnitChanged XUnitChanged;

        /// <summary>
        /// Y-Axis unit changed
        /// </summary>
        event UnitChanged YUnitChanged;
        
        /// <summary>
        /// Z-Axis unit changed
        /// </summary>
        event UnitChanged ZUnitChanged;

        /// <summary>
        /// X-Axis zoom max value changed
        /// </summary>
        event DoubleValueChanged XZoomMaximumChanged;

        /// <summary>
        /// Y-Axis zoom max value changed
        /// </summary>
        event DoubleValueChanged YZoomMaximumChanged;
        
        /// <summary>
        /// Z-Axis zoom max value changed
        /// </summary>
        event DoubleValueChanged ZZoomMaximumChanged;

        /// <summary>
        /// X-Axis zoom min value changed
        /// </summary>
        event DoubleValueChanged XZoomMinimumChanged;

        /// <summary>
        /// Y-Axis zoom min value changed
        /// </summary>
        event DoubleValueChanged YZoomMinimumChanged;
        
        /// <summary>
        /// Z-Axis zoom min value changed
        /// </summary>
        event DoubleValueChanged ZZoomMinimumChanged;

        /// <summary>
        /// Init form with decimal places count
        /// </summary>
        /// <param name="count">count of decimal places</param>
        void InitDecimalPlaces(int count);

        /// <summary>
        /// Inits form with actual values
        /// </summary>
        /// <param name="signal">current signal</param>
        void SetSignal(IBaseData signal);

        /// <summary>
        /// <para>Updates an existing axis with another status (eg. autoscale)</para>
        /// </summary>
        /// <param name="axis">changed axis</param>
        /// <param name="change">change type</param>
        void UpdateAxis(IAxisBase axis, AxisChange change);
    }
}
