// Stand-in for WPF's System.Windows.Media.ImageSource (PresentationCore), which Mono does not
// have: the report process and the tests load classes that hold one (UiResult) or make one from an
// image file (BitmapImage, the language list) but draw none.
namespace System.Windows.Media
{
    /// <summary>An image that WPF draws; here only the type.</summary>
    public abstract class ImageSource
    {
    }
}

namespace System.Windows.Media.Imaging
{
    /// <summary>
    /// An image file WPF draws; here it only keeps where the image is (the language list and the
    /// result icons make them, nothing draws them).
    /// </summary>
    public class BitmapImage : ImageSource
    {
        /// <summary>Keeps the address of the image file.</summary>
        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        /// <summary>Gets the address of the image file.</summary>
        public Uri UriSource { get; }
    }
}
