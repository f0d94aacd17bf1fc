/*
 * Defines button style kinds and the visual states of a custom button.
 */
namespace ElsaFen.Viewer.Viewer.Controls
{

    public enum ButtonType
    {
        Primary,
        Secondary
    }

    public enum CustomButtonState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
