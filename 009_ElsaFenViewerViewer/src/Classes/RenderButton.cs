/*
 * A clickable button drawn as large icons. Its hover, pressed and released state is driven by
 * mouse calls given in pixel coordinates. Bounds is rebuilt whenever Position or Size is set, and
 * every hit test uses it. The Mouse methods return true when the event concerns this button, so
 * callers can stop passing it on or redraw.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Tools;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;
// ReSharper disable VirtualMemberCallInConstructor

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class RenderButton
    {
        private Vector2 position;
        private Vector2 size;

        public LargeIcons Image { get; set; }
        public ButtonState State { get; protected set; }

        public RectangleF Bounds { get; private set; }

        public bool Visible { get; set; } = true;

        public LargeIcons HoveredImage { get; set; }

        public LargeIcons PressedImage { get; set; }

        public Vector2 Position
        {
            get => position;
            set
            {
                position = value;
                UpdateBounds();
            }
        }

        public Vector2 Size
        {
            get => size;
            set
            {
                size = value;
                UpdateBounds();
            }
        }

        public ICoordinateSystemBase CoordinateSystem { get; set; }
        public string Hint { get; set; }

        /// <summary>
        /// A press inside the visible bounds marks the button Pressed. Any other press, or a hidden
        /// button, resets it to Idle.
        /// </summary>
        public bool MouseDown(int x, int y)
        {
            if (Visible)
            {
                if (Bounds.Contains(x, y))
                {
                    State = ButtonState.Pressed;
                    return true;
                }
            }

            State = ButtonState.Idle;
            return false;
        }

        public virtual bool MouseUp(int x, int y)
        {
            if (Visible)
            {
                if (Bounds.Contains(x, y))
                {
                    State = ButtonState.Released;
                    return true;
                }
            }

            State = ButtonState.Idle;
            return false;
        }

        public bool MouseMove(int x, int y)
        {
            if (!Visible)
            {
                return false;
            }

            // Example: the pointer enters while Idle, giving Hover and true. It leaves while
            // Hover, giving Idle and true. It leaves while Pressed, giving false and the state
            // stays Pressed. Moving inside while Released also returns false, and the state stays
            // Released.
            if (State is ButtonState.Hover or ButtonState.Pressed)
            {
                if (Bounds.Contains(x, y))
                {
                    return true;
                }
            }

            if (State == ButtonState.Idle)
            {
                if (Bounds.Contains(x, y))
                {
                    State = ButtonState.Hover;
                    return true;
                }
            }

            if (State is ButtonState.Hover or ButtonState.Released)
            {
                if (!Bounds.Contains(x, y))
                {
                    State = ButtonState.Idle;
                    return true;
                }
            }

            return false;
        }

        public virtual void Render()
        {
            if (!Visible)
            {
                return;
            }

            // Hover and Pressed draw their icon first. The base Image is then drawn in every
            // visible state, on top of any state icon.
            switch (State)
            {
                case ButtonState.Hover:
                    {
                        DX.Instance.DrawLargeIcon(HoveredImage, Position.X, Position.Y);
                        break;
                    }

                case ButtonState.Pressed:
                    {
                        DX.Instance.DrawLargeIcon(PressedImage, Position.X, Position.Y);
                        break;
                    }
            }

            DX.Instance.DrawLargeIcon(Image, Position.X, Position.Y);
        }

        private void UpdateBounds()
        {
            // Called from both the Position and Size setters, so Bounds always matches the latest
            // pair.
            Bounds = new RectangleF(Position.X, Position.Y, Size.X, Size.Y);
        }
    }
}
