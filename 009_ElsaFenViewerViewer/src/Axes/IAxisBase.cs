/*
 * Declares the contract shared by the X, Y and Z axes. It covers the value-range state: data
 * bounds, current bounds, normalized bounds, original and current units, and decimal formatting.
 * It covers rendering of the axis, its labels and its grid from scale and translation vectors. It
 * also covers zooming and scrolling, expressed either as 3D drag start and end points or as
 * explicit minimum and maximum values.
 */
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using SharpDX;
using System.Drawing;
using Color = System.Drawing.Color;
using RectangleF = SharpDX.RectangleF;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public interface IAxisBase
    {
        bool Disposed { get; }
        bool SuppressRenderAxxisLabel { get; set; }

        bool AutoScale { get; set; }

        bool CanZoom { get; }

        bool CanZoomOut { get; }

        Unit CurrentUnit { get; set; }

        double DataMaximum { get; set; }

        double DataMinimum { get; set; }

        bool IsDateTime { get; }

        int DecimalPlaces { get; set; }

        string DecimalPlacesFormat { get; }

        int LabelCount { get; }

        bool Logarithmic { get; set; }

        double Maximum { get; set; }

        double Minimum { get; set; }

        double NormalizedMaximum { get; set; }

        double NormalizedMinimum { get; set; }

        Unit OriginalUnit { get; set; }

        string Title { get; }

        void Dispose();

        void RenderGrid(Vector3 scale, Vector3 translate, bool grayScale);

        AxisDimension CalculateAxisDimension();

        void EvalAutoScale();

        double Hit(double factor);

        void FullUnzoom();

        /// <summary>
        /// In XAxis, YAxis and ZAxis, the two zoom-vector methods replace only the axis's own
        /// component, with the drag extent or the drag start; the other components pass through
        /// unchanged.
        /// </summary>
        Vector3 GetZoomScaleVector(Vector3 start, Vector3 end, Vector3 scale);

        Vector3 GetZoomTranslationVector(Vector3 start, Vector3 end, Vector3 translation);

        RectangleF GuessMaximumLabelSize();

        /// <summary>
        /// The implementations shown treat a drag as a zoom only when its extent along the axis's
        /// own component exceeds 0.025.
        /// </summary>
        bool IsZooming(Vector3 start, Vector3 end);

        void Render(Vector3 scale, Vector3 translate, Vector3 offsetStart, Vector3 offsetEnd, Matrix rotationMatrix,
          Color color, Vector3 extendedScale);

        void ResetBounds();

        double ScaleValue(double value);

        string ScaleValueString(double value);

        string ScaleValueString(double value, string customFormat);

        string ScaleValueStringWithUnit(double value);

        void Scroll(Vector3 newPosition, Vector3 oldPosition);

        void ScrollLess();

        void ScrollMore();

        void UndoZoom();

        double UnscaleValue(double value);

        void UpdateLabels(Vector3 axesScale, bool flat, bool force);

        void Zoom(Vector3 start, Vector3 end);

        void Zoom(double zoomMinimum, double zoomMaximum);

        void ZoomIn();

        void ZoomOut();
    }
}
