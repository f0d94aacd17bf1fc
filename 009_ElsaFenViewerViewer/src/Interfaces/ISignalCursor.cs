/*
 * Describes a cursor bound to a signal and a view. It exposes its coordinates, type, drag mode and
 * the key bindings that move it, and takes keyboard and mouse input through methods returning
 * bool. Position changes through SetPosition, SetPositionDirect or MoveByValue, and rendering
 * takes a rotation matrix and scale.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface ISignalCursor
  {
    Vector3 Coordinates { get; }

    CursorActions CursorAction { get; }

    /// <summary>
    /// Settable, unlike the get-only properties around it.
    /// </summary>
    CursorMoveDelegate CursorMove { get; set; }

    ViewerCursors CursorType { get; }

    DragMode DragMode { get; set; }

    Keys EndKey { get; }

    bool CanOperate { get; }

    Keys HomeKey { get; }

    Keys ModifierKeys { get; }

    Keys MoveLeftLargeKey { get; }

    Keys MoveLeftNormalKey { get; }

    Keys MoveRightLargeKey { get; }

    Keys MoveRightNormalKey { get; }

    IBaseData Signal { get; }

    Tripel Values { get; set; }

    IView View { get; }

    bool Visible { get; set; }

    bool CanMove(double delta);

    bool IsMouseInLineRange(int x, int y);

    bool KeyDown(Keys keys);

    bool MouseDown(MouseEventArgs e, Keys modifierKeys);

    bool MouseMove(MouseEventArgs e, Keys modifierKeys);

    bool MouseUp(MouseEventArgs e, Keys modifierKeys);

    void MoveByValue(double value);

    void RefreshCoordinates();

    void Render(Matrix rotation, Vector3 cursorScale);

    void SetPosition(double value);

    void SetSignal(IBaseData value);

    void SetSignals(ISignalContainerBase value);

    void SetView(IView value);

    void SetPositionDirect(double value);
  }
}
