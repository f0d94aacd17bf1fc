namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    /// <summary>
    /// Field separator for CSV data: comma, semicolon or tab.
    /// </summary>
    public enum CsvDelimiter
    {
        Comma, 
        Semicolon, 
        Tab
    }
}
