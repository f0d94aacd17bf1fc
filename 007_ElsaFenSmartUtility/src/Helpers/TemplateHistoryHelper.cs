namespace ElsaFen.SmartUtility.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The report templates shipped with each program version (the "templateHistory" section of the
    /// program's configuration). A version between two listed ones has the templates of the older
    /// one, so the templates changed between two versions when their entries list other templates.
    /// </summary>
    public class TemplateHistoryHelper
    {
        private readonly Dictionary<Version, IEnumerable<string>> history;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateHistoryHelper" /> class.
        /// </summary>
        /// <param name="history">The template names per program version.</param>
        public TemplateHistoryHelper(Dictionary<Version, IEnumerable<string>> history)
        {
            this.history = history ?? new Dictionary<Version, IEnumerable<string>>();
        }

        /// <summary>
        /// Gets the entry that holds for a version: the newest one not newer than it, else the
        /// oldest one; the default entry when the history is empty.
        /// </summary>
        /// <param name="version">The program version.</param>
        /// <returns>The version of the entry and its template names.</returns>
        public KeyValuePair<Version, IEnumerable<string>> GetBestMatch(Version version)
        {
            var ordered = this.history.OrderBy(entry => entry.Key).ToList();
            if (ordered.Count == 0)
            {
                return default(KeyValuePair<Version, IEnumerable<string>>);
            }

            var match = ordered.LastOrDefault(entry => version != null && entry.Key <= version);
            return match.Key != null ? match : ordered[0];
        }

        /// <summary>
        /// Tells whether the templates of two entries differ.
        /// </summary>
        /// <param name="fromVersion">The version of the first entry.</param>
        /// <param name="toVersion">The version of the second entry.</param>
        /// <returns>true if the entries list other templates.</returns>
        public bool TemplatesBeenChanged(Version fromVersion, Version toVersion)
        {
            if (fromVersion == null || toVersion == null || fromVersion == toVersion)
            {
                return false;
            }

            var from = new HashSet<string>(this.history[fromVersion], StringComparer.OrdinalIgnoreCase);
            return !from.SetEquals(this.history[toVersion]);
        }
    }
}
