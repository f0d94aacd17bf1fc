/*
 * Defines a factory that builds an ICommentsControl and wires it to caller-supplied delegates.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICommentsControlFactory
    {
        /// <summary>
        /// All callbacks for adding, changing, deleting, rearranging and showing comments, plus the
        /// refresh callback, are fixed at creation; the interface declares no setters for them.
        /// </summary>
        ICommentsControl CreateCommentsControl(OnAddCommentDelegate addComment
            , OnCommentChangeDelegate commentChange
            , OnDataSetCommentChangeDelegate dataSetCommentChange
            , OnDeleteCommentDelegate deleteComments
            , OnReArrangeCommentsDelegate rearrangeComments
            , OnShowCommentsChangeDelegate showCommentsChange
            , OnViewerRefreshNeededDelegate refreshNeeded
            , SignalDescription titleResource);
    }
}
