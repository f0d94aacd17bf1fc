namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// A control shown as a page with a title, for example in the options dialog.
    /// </summary>
    public interface ITitledControl
    {
        string Title { get; }
    }
}
