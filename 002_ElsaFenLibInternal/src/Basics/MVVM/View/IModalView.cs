namespace ElsaFen.LibInternal.Basics.MVVM.View
{
    /// <summary>
    /// Marks a view that the modal dialog service can show in a modal window.
    /// </summary>
    public interface IModalView
    {
    }
}
