namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Base class for all report elements stored in the report
    /// </summary>
    public abstract class ReportElementBase
    {
        /// <summary>
        /// The constructor is protected, so elements are created only through derived types.
        /// </summary>
        protected ReportElementBase()
        {
            
        }
    }
}
