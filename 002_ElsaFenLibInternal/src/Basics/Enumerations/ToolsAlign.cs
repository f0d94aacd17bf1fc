/*
 * Names three alignment positions, left, right and bottom, numbered 0 to 2.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
  public enum ToolsAlign
  {
    Left,
    Right,
    Bottom
  }
}
