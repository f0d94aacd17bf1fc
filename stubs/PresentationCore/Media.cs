// Stand-in for WPF's System.Windows.Media.ImageSource (PresentationCore), which Mono does not
// have: the report process and the tests load classes that hold one (UiResult) but draw none.
namespace System.Windows.Media
{
    /// <summary>An image that WPF draws; here only the type.</summary>
    public abstract class ImageSource
    {
    }
}
