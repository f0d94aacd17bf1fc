using System;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
    /// <summary>
    /// Reads the entry type that the device writes at the start of a logbook message.
    /// </summary>
    public static class LogbookTranslator
    {
        /// <summary>
        /// The type n of a message of the form "$$(n)|...", else 0.
        /// </summary>
        public static int LogbookEntryType(string message)
        {
            if (message == null || !message.StartsWith("$$"))
            {
                return 0;
            }

            var parts = message.Split(new[] { "$$", "|" }, StringSplitOptions.None);
            return parts.Length > 1 && int.TryParse(parts[1].Replace("(", string.Empty).Replace(")", string.Empty).Trim(), out var type) ? type : 0;
        }
    }
}
