/*
 * Second-level headline with indent level 2 and Size 1.8, between the first and third levels.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Headline2 : HeadlineBase
    {
        #region Eigenschaften

        public override uint IndentLevel
        {
            get { return 2; }
        }

        public override double Size
        {
            get { return 1.8; }
        }

        #endregion
    }
}
