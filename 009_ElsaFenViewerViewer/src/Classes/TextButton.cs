/*
 * A render button drawn as a filled box with centered text. Render draws nothing when Visible is
 * false. Otherwise Checked always wins, giving a dark gray box with white text. An unchecked
 * button shows light gray with black text on hover or press, and white with black text in any
 * other state. The DirectX instance is captured once when the object is created.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class TextButton : RenderButton
    {
        #region Fields

        /// <summary>
        /// Reads DX.Instance at construction, so a later change to DX.Instance is not picked up by
        /// this button.
        /// </summary>
        private IDx directXInstance = DX.Instance;

        #endregion
        #region Properties

        public bool RenderIndicator { get; set; } = true;
        public string Text { get; set; } = string.Empty;
        public double BaseFrequency { get; set; }
        public bool Checked { get; set; }

        public ISpectrum Spectrum { get; set; }

        public object Key { get; set; }
        #endregion
        #region Methods

        public override void Render()
        {
            if (Visible)
                switch (State)
                {
                    case ButtonState.Hover:
                    case ButtonState.Pressed:
                        // Checked drawing matches the default branch, so hover and press feedback
                        // only shows on unchecked buttons.
                        if (Checked)
                        {
                            directXInstance.DrawBox(Position, Size, Color.Black, Color.DarkGray);
                            directXInstance.Text(Bounds, Text, TextAlignment.Center, ParagraphAlignment.Center, Color.White);
                        }
                        else
                        {
                            directXInstance.DrawBox(Position, Size, Color.Black, Color.LightGray);
                            directXInstance.Text(Bounds, Text, TextAlignment.Center, ParagraphAlignment.Center, Color.Black);
                        }

                        break;
                    default:
                        if (Checked)
                        {
                            directXInstance.DrawBox(Position, Size, Color.Black, Color.DarkGray);
                            directXInstance.Text(Bounds, Text, TextAlignment.Center, ParagraphAlignment.Center, Color.White);
                        }
                        else
                        {
                            directXInstance.DrawBox(Position, Size, Color.Black, Color.White);
                            directXInstance.Text(Bounds, Text, TextAlignment.Center, ParagraphAlignment.Center, Color.Black);
                        }
                        break;
                }
        }
        #endregion Methods
    }
}
