/*
 * First-level headline with indent level 1 and Size 2, the largest Size of the four headline
 * classes.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Headline1 : HeadlineBase
    {
        #region Eigenschaften

        public override uint IndentLevel
        {
            get { return 1; }
        }

        public override double Size
        {
            get { return 2; }
        }

        #endregion
    }
}
