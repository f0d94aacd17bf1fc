namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Marks the cells of a report matrix or table.
    /// </summary>
    public interface ICell
    {
    }
}
