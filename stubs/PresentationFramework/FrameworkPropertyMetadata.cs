// Stand-in for WPF's System.Windows.FrameworkPropertyMetadata (PresentationFramework), which Mono
// does not have: the communication and the username and password option pages register their
// dependency properties with it, so those pages load under Mono. It keeps the default value and
// the change callback; the option flags only matter to WPF's bindings.
namespace System.Windows
{
    /// <summary>The metadata of a dependency property of a WPF element.</summary>
    public class FrameworkPropertyMetadata : PropertyMetadata
    {
        /// <summary>Metadata with the given default value.</summary>
        public FrameworkPropertyMetadata(object defaultValue)
            : base(defaultValue)
        {
        }

        /// <summary>Metadata with the given default value, WPF options and change callback.</summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags, PropertyChangedCallback propertyChangedCallback)
            : base(defaultValue, propertyChangedCallback)
        {
        }
    }

    /// <summary>What WPF does with a dependency property beside keeping its value.</summary>
    [Flags]
    public enum FrameworkPropertyMetadataOptions
    {
        BindsTwoWayByDefault = 256,
    }
}
