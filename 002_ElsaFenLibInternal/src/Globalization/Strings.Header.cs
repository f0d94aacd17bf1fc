using System.Resources;

namespace ElsaFen.LibInternal.Globalization
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc. Its texts are in
    /// Strings.resx; the properties stand in the other parts of this class.
    /// </summary>
    public partial class Strings
    {
        private static ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ??
                       (resourceMan = new ResourceManager("ElsaFen.LibInternal.Globalization.Strings", typeof(Strings).Assembly));
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all resource lookups using
        /// this strongly typed resource class.
        /// </summary>
        public static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
