/*
 * Defines the contract for one signal dataset in the viewer. It holds X, Y and Z sample arrays
 * with their minima, maxima and units, display metadata, comments and the render primitives built
 * from the samples. Callers read samples by index or interpolated position and turn cursor
 * positions into Tripel results. PrepareVertices takes a display type, a log setting and a global
 * minimum, and ComputeScaleAndTranslation takes global minimum and maximum values from the caller.
 * Scale and Translation are exposed read-only; the interface gives callers no way to set them
 * directly.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Tools.RtfDocuments;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System;
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// NewInstance returns the concrete SignalContainers.BaseData class rather than this interface,
    /// so code that copies datasets through it depends on that class.
    /// </summary>
    public interface IBaseData
    {
        AlarmStatus AlarmStatus { get; set; }
        bool AllowSaveComment { get; set; }
        bool ZeroMinimumY { get; set; }
        string CombinedName { get; }
        int ColorIndex { get; set; }
        ICommentList Comments { get; }
        string ConfigurationGuid { get; set; }
        string ConfigurationAndJobName { get; set; }
        ICoordinateSystemBase CoordinateSystem { get; set; }
        /// <summary>
        /// Count is read-only while XValues, YValues and ZValues are settable, and the interface
        /// itself does not tie Count to the array lengths.
        /// </summary>
        int Count { get; }
        DisplayTypes CurrentDisplayType { get; set; }
        string DatasetComment { get; set; }
        string DeviceGuid { get; set; }
        string Guid { get; set; }
        SignalInformation[] InfoboxInformation { get; }
        string SignalComboboxText { get; }
        string DiagramTopText { get; }
        bool IsCoordinateSystemAssigned { get; }
        /// <summary>
        /// Read-only here, but PrepareVertices, CreatePositionTexturedFromIndex and VectorFromIndex
        /// each take a Logarithm argument, so the setting used for a call comes from the caller.
        /// </summary>
        Logarithm Logarithmic { get; }
        double MaxX { get; }
        double MaxY { get; }
        double MaxZ { get; }
        DateTime MeasureTime { get; set; }
        string MeasureTimeLocalString { get; }
        string CharacValueName { get; set; }
        double MinX { get; }
        double MinY { get; }
        double MinZ { get; }
        double OverAllAverageValue { get; }
        string PreviewText1 { get; }
        string PreviewText2 { get; }
        List<Classes.PrimitiveBase> Primitives { get; }
        RtfDocument SignalInfo { get; }
        SignalType SignalType { get; set; }
        Bitmap SmallIcon { get; }
        object Tag { get; set; }
        string TypeAsString { get; }
        Unit UnitX { get; set; }
        Unit UnitY { get; set; }
        Unit UnitZ { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// Each array setter replaces the whole array reference; the interface offers no
        /// per-element setter, and XValue, YValue and ZValue are the indexed readers.
        /// </summary>
        double[] XValues { get; set; }
        double[] YValues { get; set; }
        double[] ZValues { get; set; }
        bool Pinned { get; set; }
        object MeasurementHelper { get; set; }
        Vector3 Scale { get; }
        Vector3 Translation { get; }
        Classes.NavigationTreeModel Model { get; set; }
        /// <summary>
        /// Both turning frequencies are nullable, so implementations can report that no value
        /// exists instead of returning a number.
        /// </summary>
        double? CurrentTurningFrequency { get; set; }
        double? OriginalTurningFrequency { get; set; }
        /// <summary>
        /// Holds another IBaseData, so two datasets can refer to each other; code that follows this
        /// link repeatedly must allow for cycles.
        /// </summary>
        IBaseData LinkedSignal { get; set; }
        bool CheckCanIntegrate(bool once);
        bool CheckCanDifferentiate(bool once);
        void Render(bool grayScale);
        bool CheckNeedsVertexRecalculation(DisplayTypes newDisplayType);
        void CleanUpComments();
        void CleanupPrimitives();
        void Clear();
        /// <summary>
        /// The Compute methods map a position Tripel to a result Tripel; the peak variants also
        /// take min and max bounds, and ComputeValues picks its behaviour from a DragMode.
        /// </summary>
        Tripel ComputeDirect(Tripel position);
        Tripel ComputeHundredths(Tripel position);
        Tripel ComputeNearestPeak(Tripel position, Tripel min, Tripel max);
        Tripel ComputeNearestSample(Tripel position);
        void ComputeScaleAndTranslation(Tripel globalMinimumValues, Tripel globalMaximumValues);
        Tripel ComputeTenths(Tripel position);
        Tripel ComputeValues(DragMode dragMode, Tripel position, Tripel min, Tripel max);
        /// <summary>
        /// Returns an index rather than a Tripel, which GetTripelFromIndex can turn back into
        /// values.
        /// </summary>
        int ComputeNearestPeakIndex(Tripel position, Tripel min, Tripel max);
        string CreateCursorInfo(Tripel cursor);
        string CreateCursorInfoNames();
        SmallIcons[] CreateBaseCursorInfoIcons();
        SmallIcons[] CreateMeasureCursorInfoIcons();
        string CreateDeltaInfoNames();
        /// <summary>
        /// Shares its parameter list with VectorFromIndex: an index, a log setting, quantize and
        /// minimum Tripels. Only the result type differs.
        /// </summary>
        PositionTextured CreatePositionTexturedFromIndex(int index, Logarithm logarithmic, Tripel quantize, Tripel minimum);
        void FillWithSampleValues();
        void FillWithSampleValues(double offset, double scale);
        /// <summary>
        /// The int overload takes sample indices; the double overload takes start and end as double
        /// values.
        /// </summary>
        double GetAverageValue(int startIndex, int endIndex);
        double GetAverageValue(double start, double end);
        ValuesList GetBasicValues(Tripel start, Tripel end, bool calculateAverage, bool removeDcOffset, bool renderBase);
        /// <summary>
        /// Results come back as out strings, so callers get formatted text rather than numbers;
        /// GetMinMaxValues follows the same pattern.
        /// </summary>
        void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY);
        ValuesList GetHighestPeaks(int count, bool force);
        /// <summary>
        /// Unlike GetMinMaxValues, this returns the extremes as out Tripel values.
        /// </summary>
        void GetMinMaxInRange(Tripel left, Tripel right, out Tripel minimum, out Tripel maximum);
        void GetMinMaxValues(Tripel baseCursor, Tripel measureCursor, out string minimum, out string maximum);
        Tripel GetPeakAround(double x, int neighbours);
        double GetRmsValue(double start, double end, bool removeDcOffset);
        Tripel GetTripelFromIndex(int index);
        int GetXIndexAround(double value);
        Tripel Interpolate(double value);
        Tripel InterpolateWithOffsetFactor(Tripel position, double offset);
        ElsaFen.Viewer.Viewer.SignalContainers.BaseData NewInstance();
        void PrepareComments();
        void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum);
        void PrepareVerticesForPreview();
        bool RefreshData(double newMinimum, double newMaximum);
        void ResetMinMax();
        void ResetToOriginalValues();
        Vector3 VectorFromIndex(int index, Logarithm logarithmic, Tripel quantize, Tripel mins);
        double XValue(int index);
        double YValue(int index);
        double ZValue(int index);
        /// <summary>
        /// Dispose is declared directly and IBaseData does not extend IDisposable, so a variable
        /// typed as IBaseData cannot be used in a using statement.
        /// </summary>
        void Dispose();
        /// <summary>
        /// Fully qualified because both SharpDX and System.Drawing are imported and each defines a
        /// Color type.
        /// </summary>
        System.Drawing.Color GetSignalColor();
    }
}
