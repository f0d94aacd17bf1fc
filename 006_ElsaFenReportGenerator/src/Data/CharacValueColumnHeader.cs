namespace ElsaFen.ReportGenerator.Data
{
    /// <summary>
    /// One column header of a characteristic value table (see ICharacValueHeaderHelper).
    /// </summary>
    public class CharacValueColumnHeader
    {
    }
}
