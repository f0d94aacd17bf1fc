/*
 * Third-level headline with indent level 3 and Size 1.6; Report.Header3 copies this level into
 * LastHeadlineIndent.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Headline3 : HeadlineBase
    {
        #region Eigenschaften

        public override uint IndentLevel
        {
            get { return 3; }
        }

        public override double Size
        {
            get { return 1.6; }
        }

        #endregion
    }
}
