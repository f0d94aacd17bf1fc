using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The comments window asks for a new comment.
    /// </summary>
    public delegate void OnAddCommentDelegate(object sender);

    /// <summary>
    /// A comment was edited in the comments window.
    /// </summary>
    public delegate void OnCommentChangeDelegate(object sender, ViewerCommentItem viewerComment);

    /// <summary>
    /// The comment of the data set was edited.
    /// </summary>
    public delegate void OnDataSetCommentChangeDelegate(object sender, string text);

    /// <summary>
    /// Comments were deleted in the comments window.
    /// </summary>
    public delegate void OnDeleteCommentDelegate(object sender, EventArgs<CommentChange> e);

    /// <summary>
    /// The comments are to be put back to their default places.
    /// </summary>
    public delegate void OnReArrangeCommentsDelegate(object sender);

    /// <summary>
    /// The comments are to be shown or hidden.
    /// </summary>
    public delegate void OnShowCommentsChangeDelegate(object sender, bool show);

    /// <summary>
    /// The diagram has to be drawn again.
    /// </summary>
    public delegate void OnViewerRefreshNeededDelegate(object sender);
}
