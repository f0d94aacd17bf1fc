/*
 * Names the export format choices: Binary, Text or All.
 */
namespace ElsaFen.SmartUtility.BusinessEntities
{
    public enum ExportFormat
    {
        Binary,
        Text,
        All
    }
}
