/*
 * Callback for a cursor move by delta; the handler answers through canMove.
 */
namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CursorMoveDelegate(object sender, double delta, out bool canMove);
}
