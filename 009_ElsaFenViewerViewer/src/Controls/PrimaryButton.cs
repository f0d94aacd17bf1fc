namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A CustomButton in the primary style, for the main action of a window.
    /// </summary>
    public class PrimaryButton : CustomButton
    {
        public PrimaryButton()
        {
            ButtonType = ButtonType.Primary;
        }
    }
}
