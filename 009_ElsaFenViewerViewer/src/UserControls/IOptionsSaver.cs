namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// An options page that writes its controls to the options and reads them back.
    /// </summary>
    public interface IOptionsSaver
    {
        void SaveOptions();

        void SetOptionsToControl();
    }
}
