namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    /// <summary>
    /// The controls of a plug-in in the tool bar, as the tool bar hands them to the plug-in.
    /// </summary>
    public interface IGuiWrapperBase
    {
    }
}
