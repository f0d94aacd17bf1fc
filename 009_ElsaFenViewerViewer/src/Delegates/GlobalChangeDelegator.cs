using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Delegates
{
   /// <summary>
   /// Class for centralizing global changes in viewer.
   /// It is not possible to register custom events (click functions) to the built-in Microsoft
   /// forms controls (e.g. for CheckboximageColumn or RadioButtonImageColumn of ObjectListView),
   /// therefore the delegation to functions in the main program goes over this class.
   /// </summary>
   public sealed class GlobalChangeDelegator : IGlobalChangeDelegator
   {
        /// <summary>
        /// The static constructor creates the single shared instance once per AppDomain, before the
        /// first use of Instance; other code reaches it only through Instance.
        /// </summary>
        static GlobalChangeDelegator()
        {
            Instance = new GlobalChangeDelegator();
        }

        /// <summary>
        /// static property for one instance of this class
        /// </summary>
        /// <remarks>
        /// Another implementation possibility is to use service locator or dependency injection (mef) technique.
        /// Maybe I will switch over if this mechanism does not work properly when distributing the Viewer in an
        /// assembly
        /// </remarks>
        public static GlobalChangeDelegator Instance { get; private set; }

        /// <summary>
        /// Logging is skipped entirely while this is null, so calls to Log and LogException before
        /// it is set are silently dropped.
        /// </summary>
        public FrameworkWrapper LoggingWrapper { get; set; }

        /// <summary>
        /// Gets or sets the name of the logger.
        /// </summary>
        public string LoggerName { get; set; }

        /// <summary>
        /// Held here so code without a form reference can reach the main window; it may be null
        /// until the main program assigns it.
        /// </summary>
        public System.Windows.Forms.Form MainForm { get; set; }

        /// <summary>
        /// OnOptionsChange Event
        /// </summary>
        public event NotifyDelegate OnOptionsChange;
        // ReSharper disable once EventNeverSubscribedTo.Global
        public event GlobalCommentAddDelegate OnCommentAdd;

        public event GlobalCommentChangeDelegate OnCommentChange;

        public event CommentDeleteDelegate OnCommentDelete;

        public event NotifyDelegate OnActiveViewerChange;

        public event GlobalDatasetCommentChangeDelegate OnDatasetCommentChange;

        /// <summary>
        /// Event for saving comments
        /// </summary>
        public event CommentsSaveDelegate OnSaveComments;

        /// <summary>
        /// Subscribers redraw the display; raised through NotifyRefreshDisplay.
        /// </summary>
        public event NotifyDelegate OnRefreshDisplay;
        public event NotifyDelegate OnBearingfavouritesChange;

        /// <summary>
        /// Each Notify method raises its event only when at least one handler is attached, so
        /// calling it with no subscribers does nothing.
        /// </summary>
        public void NotifyAddComment(object sender, LibInternal.Basics.Generic.EventArgs<CommentChange> e)
        {
            if (OnCommentAdd != null)
                OnCommentAdd(sender, e);
        }

        public void NotifyActiveViewerChange(object sender, EventArgs e)
        {
            if (OnActiveViewerChange != null)
                OnActiveViewerChange(sender, e);
        }

        public void NotifyOptionsChange(object sender, EventArgs e)
        {
            if (OnOptionsChange != null)
                OnOptionsChange(sender, e);
        }

        public void NotifyRefreshDisplay(object sender, EventArgs e)
        {
            if (OnRefreshDisplay != null)
                OnRefreshDisplay(sender, e);
        }


        /// <summary>
        /// Called when a comment for the current trend point was modified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NotifyChangeComment(object sender, LibInternal.Basics.Generic.EventArgs<CommentChange> e)
        {
            if (OnCommentChange != null)
                OnCommentChange(sender, e);
        }

        /// <summary>
        /// Called when a comment for the dataset is modified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NotifyDatasetCommentChanged(object sender, LibInternal.Basics.Generic.EventArgs<CommentChange> e)
        {
            if (OnDatasetCommentChange != null)
                OnDatasetCommentChange(sender, e);
        }

        /// <summary>
        /// Called when a comment for the current trend point was removed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NotifyDeleteComment(object sender, LibInternal.Basics.Generic.EventArgs<CommentChange> e)
        {
            if (OnCommentDelete != null)
                OnCommentDelete(sender, e);
        }

        /// <summary>
        /// For saving comments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NotifySaveComments(object sender, LibInternal.Basics.Generic.EventArgs<CommentChange> e)
        {
            if (OnSaveComments != null)
                OnSaveComments(sender, e);
        }

        public void BearingfavouritesChange(object sender, System.EventArgs e)
        {
            if (OnBearingfavouritesChange != null)
                OnBearingfavouritesChange(sender, e);
        }

        /// <summary>
        /// The logger name falls back to "Viewer" on first use when unset, and that value then
        /// stays in LoggerName for all later calls.
        /// </summary>
        public void LogException(Exception exception, string message, bool handeled = true)
        {
            if (LoggingWrapper != null)
            {
                if (LoggerName == null)
                {
                    LoggerName = "Viewer";
                }

                LoggingWrapper.GetLogger(LoggerName).LogEx(message, exception, handeled);
            }
        }

        /// <summary>
        /// Same fallback rule as LogException: no logging without a wrapper, and "Viewer" as the
        /// logger name when none was given.
        /// </summary>
        public void Log(LoggerLevels level, string message)
        {
            if (LoggingWrapper != null)
            {
                if (LoggerName == null)
                {
                    LoggerName = "Viewer";
                }

                LoggingWrapper.GetLogger(LoggerName).Log(level, message);
            }
        }
   }
}
