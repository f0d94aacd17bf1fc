/*
 * Report element that carries an IMatrix; a null matrix is rejected at construction, and the
 * matrix cannot be replaced afterwards.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Table : ReportElementBase
    {
        public Table(IMatrix matrix)
        {
            Matrix = matrix ?? throw new System.ArgumentNullException(nameof(matrix));
        }

        public IMatrix Matrix { get; }
    }
}
