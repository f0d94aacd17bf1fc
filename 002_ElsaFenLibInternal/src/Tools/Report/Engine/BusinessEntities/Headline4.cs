/*
 * Fourth-level headline with indent level 4 and Size 1.4, the smallest of the four headline
 * levels.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Headline4 : HeadlineBase
    {
        #region Eigenschaften

        public override uint IndentLevel
        {
            get { return 4; }
        }

        public override double Size
        {
            get { return 1.4; }
        }

        #endregion
    }
}
