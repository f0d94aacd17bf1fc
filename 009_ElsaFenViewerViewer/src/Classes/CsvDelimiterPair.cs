/*
 * Holds one CSV delimiter character together with the name shown for it.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public class CsvDelimiterPair
    {
        public char Delimiter { get; set; }
        public string DisplayName { get; set; }
    }
}
