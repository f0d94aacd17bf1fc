using System.Collections.Generic;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// Class to CSV helper
    /// </summary>
    public static class CsvDelimiterHelper
    {
        /// <summary>
        /// Initializes the <see cref="CsvDelimiterHelper"/> class.
        /// </summary>
        static CsvDelimiterHelper()
        {
            // The helper stays referenced from a static property so culture change notifications
            // keep reaching OnCultureChanged for the lifetime of the application.
            CultureHelper = new CultureChangedHelper(OnCultureChanged);

            // Comma and semicolon show the character itself; only Tab has a localized display
            // name, because a tab character is invisible in a list.
            Delimiters = new Dictionary<CsvDelimiter, CsvDelimiterPair>
            {
                {CsvDelimiter.Comma, new CsvDelimiterPair {Delimiter = ',', DisplayName = ","}},
                {CsvDelimiter.Semicolon, new CsvDelimiterPair {Delimiter = ';', DisplayName = ";"}},
                {CsvDelimiter.Tab, new CsvDelimiterPair {Delimiter = '\t', DisplayName = Strings.TabDelimiter}}
            };
        }

        /// <summary>
        /// Gets the delimiters.
        /// </summary>
        /// <value>The delimiters.</value>
        public static Dictionary<CsvDelimiter, CsvDelimiterPair> Delimiters { get; }

        /// <summary>
        /// Gets or sets the culture changed helper.
        /// </summary>
        /// <value>The culture helper.</value>
        internal static CultureChangedHelper CultureHelper { get; set; }

        internal static void OnCultureChanged(CultureInfo culture)
        {
            // Only the Tab entry is updated in place, so existing references to the pair objects
            // see the new language without rebuilding the dictionary.
            Delimiters[CsvDelimiter.Tab].DisplayName = Strings.TabDelimiter;
        }
    }
}
