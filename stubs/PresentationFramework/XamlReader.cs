// Stand-in for WPF's System.Windows.Markup.XamlReader (PresentationFramework), which Mono does not
// have: the communication option page builds its stored search range rows from XAML, and Mono
// compiles that method when the page loads, so the type and its Load must be there; without WPF
// no element can be built from XAML.
using System.Xml;

namespace System.Windows.Markup
{
    /// <summary>Reads WPF elements from XAML.</summary>
    public static class XamlReader
    {
        /// <summary>Always fails: WPF's elements are not there to be built.</summary>
        public static object Load(XmlReader reader)
        {
            throw new NotSupportedException("XAML is read only under WPF.");
        }
    }
}
