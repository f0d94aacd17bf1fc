/*
 * Free-text feedback: Text is both DisplayData and the ToString result, Type is the localized note
 * label, and DisplayText stays empty.
 */
namespace ElsaFen.Viewer.Viewer.Feedback
{
    public class Notice : FeedbackBase
    {
        public string Text { get; set; }

        public override string Type
        {
            get { return ElsaFen.LibInternal.Globalization.Strings.ViewerNote; }
        }

        public override string DisplayData
        {
            get { return Text; }
        }

        public override string DisplayText
        {
            get { return string.Empty; }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
