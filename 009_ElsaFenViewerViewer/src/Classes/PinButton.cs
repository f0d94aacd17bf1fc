/*
 * A render button whose icon follows a pin state. Setting Pinned picks the matching image. Each
 * MouseUp the base button reports as handled toggles the state, which swaps the image in turn. The
 * hovered and pressed images set in the constructor stay the same in every state.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class PinButton : RenderButton
    {
        #region Fields
        private DiagramPin pinned;

        #endregion
        #region Constructors

        public PinButton()
        {
            Image = LargeIcons.DiagramPin;
            HoveredImage = LargeIcons.DiagramHover;
            PressedImage = LargeIcons.DiagramDown;
        }

        #endregion
        #region Properties

        public DiagramPin Pinned
        {
            get => pinned;
            set
            {
                pinned = value;
                switch (pinned)
                {
                    case DiagramPin.Indeterminate:
                        Image = LargeIcons.DiagramPinIndeterminate;
                        break;
                    case DiagramPin.Pinned:
                        Image = LargeIcons.DiagramPinned;
                        break;
                    // Unpinned and any other value fall back to the plain pin image.
                    default:
                        Image = LargeIcons.DiagramPin;
                        break;
                }
            }
        }
        #endregion
        #region Methods

        public override bool MouseUp(int x, int y)
        {
            var result = base.MouseUp(x, y);
            if (result)
            {
                // A state whose enum value is above Unpinned becomes Unpinned; any other becomes
                // Pinned. The toggle runs only when the base MouseUp returns true.
                Pinned = Pinned > DiagramPin.Unpinned ? DiagramPin.Unpinned : DiagramPin.Pinned;
            }
            return result;
        }
        #endregion Methods
    }
}
