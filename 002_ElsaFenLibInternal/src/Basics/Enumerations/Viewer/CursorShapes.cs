/*
 * Names the marker shapes a cursor can take, each with a Translator key, numbered implicitly from
 * Triangle = 0 to Box = 5.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum CursorShapes
    {
        [Translator("CursorShapesTriangle")]
        Triangle,
        [Translator("CursorShapesDelta")]
        Delta,
        [Translator("CursorShapesDiamond")]
        Diamond,
        [Translator("CursorShapesCross")]
        Cross,
        [Translator("CursorShapesCircle")]
        Circle,
        [Translator("CursorShapesBox")]
        Box
    }
}
