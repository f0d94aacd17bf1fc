/*
 * Defines a coordinate system that owns three axes and planes and the signals drawn in it. It
 * converts between screen pixels, data values and normalized coordinates, and handles zoom,
 * scroll, bounds and log settings. Screen-based members take integer x and y, and hit and value
 * lookups also take a z depth. Scale is read-only while Translation is settable, and
 * SetScaleTranslate sets both at once.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Unlike IBaseData and IBasePlugin, this extends IDisposable, so using statements work on it.
    /// </summary>
    public interface ICoordinateSystemBase : IDisposable
    {
        IXAxis XAxis { get; }
        IYAxis YAxis { get; }
        IZAxis ZAxis { get; }
        bool ShowTopText { get; set; }
        bool CanZoomOut { get; }
        bool CanZoomIn { get; }
        AlarmStatus HighestAlarm { get; }
        Bitmap Icon { get; set; }
        IPlaneList Planes { get; }
        Vector3 Scale { get; }
        Type SignalClassType { get; set; }
        /// <summary>
        /// The signal container is settable here, and AssignCoordinateSystemToSignals is the
        /// declared way to push this system to those signals.
        /// </summary>
        ISignalContainerBase Signals { get; set; }
        SignalType SignalType { get; set; }
        Vector3 Translation { get; set; }
        bool Visible { get; set; }
        bool RenderCaptionBar { get; set; }
        string TopText { get; }
        Vector3 Speed { get; set; }
        Vector3 ExtendedScale { get; }
        float TopOffset { get; set; }
        Vector3 DataDisplayOffsetStart { get; set; }
        Vector3 DataDisplayOffsetEnd { get; set; }
        Vector3 AxisOffset { get; set; }

        bool IsInTitleBar(int x, int y);
        void ApplySettingsToAllAxes(AxisBase sourceAxis);
        void AssignCoordinateSystemToSignals();
        bool CheckInside(int x, int y);
        /// <summary>
        /// Takes the point by ref, so the caller's Vector3 is changed in place.
        /// </summary>
        void ClipCoordinates(ref Vector3 point);
        /// <summary>
        /// Returns a 2D screen position for a data Tripel, the reverse direction of GetValuesAt.
        /// </summary>
        Vector2 ConvertValuesToScreenCoordinates(Tripel value);
        void EnableClipping();
        void CorrectBounds();
        void FullUnzoom();
        Vector3 GetCursorScaleVector();
        Matrix GetDataScaleMatrix();
        Vector3 GetDataScaleVector();
        Matrix GetDataTranslationMatrix();
        Vector3 GetDataTranslationVector();
        /// <summary>
        /// Both the hit lookup and GetValuesAt need a z value in addition to the pixel coordinates.
        /// </summary>
        Vector3 GetHitPosition(int x, int y, double z);
        Logarithm GetLogSettings();
        Tripel GetMaximumDataValues();
        Tripel GetMaximumNormalizedValues();
        Tripel GetNormalizedSizes();
        Tripel GetMaximumValues();
        Tripel GetMinimumDataValues();
        Tripel GetMinimumNormalizedValues();
        Tripel GetMinimumValues();
        Vector3 GetNormalizedCoordinates(Vector3 hit);
        bool MouseDown(int x, int y);
        bool MouseMove(int x, int y);
        /// <summary>
        /// Returns which RenderButton lies at the pixel; IsInTitleBar and CheckInside only return
        /// bools.
        /// </summary>
        RenderButton ButtonHit(int x, int y);
        string GetUnitsAsString();
        Tripel GetValuesAt(int x, int y, double z);
        bool HasAxis(IAxisBase axis);
        bool IsValueInsideBounds(Tripel value);
        bool IsValueInsideHorizontalBounds(Tripel value);
        bool IsValueInsideXAxisBounds(double value);
        void Normalize(AxisBase sourceAxis);
        /// <summary>
        /// The two-argument form takes no global range, while this overload takes global minimum
        /// and maximum values from the caller.
        /// </summary>
        void Normalize(Tripel globalMinimum, Tripel globalMaximum, AxisBase sourceAxis);
        void Render(Matrix rotationMatrix, bool highlight, IBaseData currentSignal);
        void RenderGrid(bool grayScale, IBaseData currentSignal);
        /// <summary>
        /// Resets bounds based on a source axis; the three methods that follow reset a single axis
        /// and take no arguments.
        /// </summary>
        void ResetBounds(AxisBase sourceAxis);
        void ResetXBounds();
        void ResetYBounds();
        void ResetZBounds();
        string ScaleWithXUnit(double value);
        string ScaleWithYUnit(double value);
        string ScaleWithZUnit(double value);
        /// <summary>
        /// Both scroll methods take the key and its modifiers and return a bool result.
        /// </summary>
        bool ScrollLess(Keys modifierKeys, Keys key);
        bool ScrollMore(Keys modifierKeys, Keys key);
        void SetLogSettings(Logarithm logarithm);
        void SetScaleTranslate(Vector3 scale, Vector3 translation);
        void Setup();
        void UndoZoom();
        void UpdateAxesLabels(Vector3 scale, bool force);
        void UpdatePlanes();
        void Zoom(AxisZoom type, Vector3 start, Vector3 end);
        bool ZoomIn(Keys modifierKeys);
        /// <summary>
        /// This overload also takes a source coordinate system, as does CanSyncVertical.
        /// </summary>
        bool ZoomIn(Keys modifierKeys, ICoordinateSystemBase source);
        bool ZoomOut(Keys modifierKeys);
        void HideYAxis();
        void UpdatePinning();
        void Hover(int eX, int eY);
        void EnableExtendedClipping();
        bool CanSyncVertical(ICoordinateSystemBase source);
        bool CheckOnLabels(int x, int y);
        /// <summary>
        /// Builds text for a pixel position, and the result also depends on the z value and the
        /// display type.
        /// </summary>
        string GetMouseText(int mouseX, int mouseY, double zValue, DisplayTypes displayType);
        void UpdateOrbitOffset();
    }
}
