using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
    /// <summary>
    /// Translates the messages of logbook entries into the report language.
    /// </summary>
    public class LogbookTranslator
    {
        /// <summary>
        /// Gets the text of a logbook entry: the translation of its type, or the message the device
        /// wrote where the type has no plain text of its own (none, or one that takes values).
        /// </summary>
        /// <param name="type">The type of the entry.</param>
        /// <param name="message">The message of the entry.</param>
        /// <returns>The text to show.</returns>
        public string Translate(LogbookType type, string message)
        {
            var text = StringResourceHelper.GetResourceString(type);

            return string.IsNullOrEmpty(text) || text.Contains("{") ? message : text;
        }
    }
}
