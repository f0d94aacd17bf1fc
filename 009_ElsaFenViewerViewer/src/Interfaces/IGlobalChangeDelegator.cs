/*
 * Declares a hub through which viewer parts exchange change notifications about options, comments,
 * dataset comments, saving comments, the active viewer, display refresh and bearing favourites.
 * Most events have a Notify method of matching name that takes a sender and event args.
 * Comment-related methods carry EventArgs<CommentChange>, while options, active viewer, refresh
 * and favourites use plain EventArgs. A logging wrapper and logger name are held alongside Log and
 * LogException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IGlobalChangeDelegator
    {
        event NotifyDelegate OnOptionsChange;

        event GlobalCommentAddDelegate OnCommentAdd;

        event GlobalCommentChangeDelegate OnCommentChange;

        event CommentDeleteDelegate OnCommentDelete;

        event NotifyDelegate OnActiveViewerChange;

        event GlobalDatasetCommentChangeDelegate OnDatasetCommentChange;

        event CommentsSaveDelegate OnSaveComments;

        event NotifyDelegate OnRefreshDisplay;

        event NotifyDelegate OnBearingfavouritesChange;

        FrameworkWrapper LoggingWrapper { get; set; }

        string LoggerName { get; set; }

        void NotifyAddComment(object sender, EventArgs<CommentChange> e);

        void NotifyActiveViewerChange(object sender, EventArgs e);

        void NotifyOptionsChange(object sender, EventArgs e);

        void NotifyRefreshDisplay(object sender, EventArgs e);

        void NotifyChangeComment(object sender, EventArgs<CommentChange> e);

        void NotifyDatasetCommentChanged(object sender, EventArgs<CommentChange> e);

        void NotifyDeleteComment(object sender, EventArgs<CommentChange> e);

        void NotifySaveComments(object sender, EventArgs<CommentChange> e);

        void LogException(Exception exception, string message, bool handeled);

        void Log(LoggerLevels level, string message);

        /// <summary>
        /// Lacks the Notify prefix, yet uses the same sender and EventArgs shape as
        /// OnBearingfavouritesChange.
        /// </summary>
        void BearingfavouritesChange(object sender, EventArgs e);
    }
}
