/*
 * Groups a comment, the comment lists it relates to and the signal data into one object handled as
 * a unit.
 */
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class CommentChange
    {
        public IViewerCommentItem Comment { get; set; }
        public ICommentList Comments { get; set; }
        public IBaseData Signal { get; set; }
        public ICommentList CommentsGenericList { get; set; }
    }
}
