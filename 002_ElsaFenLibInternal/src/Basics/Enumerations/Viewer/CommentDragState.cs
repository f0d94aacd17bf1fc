/*
 * Drag or hover target of a viewer comment. Values 1 to 3 drag and values 4 to 6 hover, over the
 * tip, the rectangle and the size grip in the same order.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{

    public enum CommentDragState
    {
        NotDragging     = 0,

        DragTip         = 1,
        DragRect        = 2,
        DragSizeGrip    = 3,

        HoverTip        = 4,
        HoverRect       = 5,
        HoverSizeGrip   = 6,
    }
}
