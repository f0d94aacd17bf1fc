/*
 * Render button that starts with the diagram close icon, plus its hover and pressed icons; all
 * behaviour comes from RenderButton.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class CloseButton : RenderButton
    {
        public CloseButton()
        {
            Image = LargeIcons.DiagramClose;
            HoveredImage = LargeIcons.DiagramHover;
            PressedImage = LargeIcons.DiagramDown;
        }
    }
}
