namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A CustomButton in the secondary style.
    /// </summary>
    public class SecondaryButton : CustomButton
    {
        public SecondaryButton()
        {
            ButtonType = ButtonType.Secondary;
        }
    }
}
