/*
 * Pairs a delimiter enum value with its delimiter character and display name, and returns that
 * name as its text.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class CsvDelimiterComboItem
    {
        public CsvDelimiter DelimiterEnum { get; set; }

        public CsvDelimiterPair DelimiterPair { get; set; }

        public CsvDelimiterComboItem(CsvDelimiter delimiterEnum, CsvDelimiterPair delimiterPair)
        {
            DelimiterEnum = delimiterEnum;
            DelimiterPair = delimiterPair;
        }

        /// <summary>
        /// List controls that display items through ToString show this name; a null DelimiterPair
        /// makes this throw.
        /// </summary>
        public override string ToString()
        {
            return DelimiterPair.DisplayName;
        }
    }
}
