using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Generic;


namespace ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress
{
    /// <summary>
    /// Runs several background progresses in one dialog, with at most MaxThreads running at a time.
    /// </summary>
    public interface IMultipleProgressService : IDisposable
    {
        /// <summary>
        /// stores the number of parallel running tasks [threads]
        /// </summary>
        int MaxThreads { get; set; }

        /// <summary>
        /// stores the max number of parallel shown progress bars
        /// </summary>
        int NumOfShownProgressBars { get; set; }

        /// <summary>
        /// stores the parallel steps
        /// </summary>
        object ResultObject { get; set; }

        /// <summary>
        /// shows if the cancel button was pressed by the user 
        /// </summary>
        bool ProgressCanceled { get; set; }

        /// <summary>
        /// shows if the summary progress is shown  
        /// </summary>
        bool ShowOverAll { get; set; }

        /// <summary>
        /// sets the title of the dialog
        /// </summary>
        string Title { set; }

        /// <summary>
        /// shows if the summary progressbar is style marquee
        /// </summary>
        bool OverAllMarquee { get; set; }

        /// <summary>
        /// sets the "steps" of the overall progressbar  
        /// </summary>
        int OverAllStepsCount { get; set; }

        /// <summary>
        /// shows if the process may be canceled
        /// </summary>
        bool CancelEnabled { get; set; }

        /// <summary>
        /// indicates if the progress dialog is shown
        /// </summary>
        bool DialogIsShown { get; }

        /// <summary>
        /// Registers an EventHandler when the progress is finished successfuly finished
        /// </summary>
        /// <param name="eventHandler">The eventhandler to register - throws CallbackException when eventhandler is null</param>
        void RegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler);

        /// <summary>
        /// Unregisters an EventHandler when the progress is finished successfuly finished
        /// </summary>
        /// <param name="eventHandler">The eventhandler to unregister - throws CallbackException when eventhandler is null</param>
        void UnRegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler);

        /// <summary>
        /// Registers an EventHandler when the Progresdialog is closed.
        /// </summary>
        /// <param name="eventHandler">The eventhandler to register - throws CallbackException when eventhandler is null</param>
        void RegisterProgressFormClosed(EventHandler eventHandler);

        /// <summary>
        /// UnRegisters an EventHandler when the Progresdialog is closed.
        /// </summary>
        /// <param name="eventHandler">The eventhandler to unregister - throws CallbackException when eventhandler is null</param>
        void UnRegisterProgressFormClosed(EventHandler eventHandler);

        /// <summary>
        /// initializes the multiple progress
        /// </summary>
        /// <param name="showOverall">shows the average of all progresses in one progressbar</param>
        /// <param name="title">sets the title of the progressbar</param>
        /// <param name="maxThreads">sets the number of the parallel run progressstarts</param>
        /// <param name="numOfShownProgressbars">Sets the number of progressbars shown in the dialog</param>
        void InitMultipleProgressService(bool showOverall, string title, int maxThreads, int numOfShownProgressbars);

        /// <summary>
        /// adds a progress
        /// </summary>
        /// <param name="title">sets the title of the progress</param>
        /// <param name="steps">sets the steps of the progress</param>
        /// <param name="marque">sets the progress to marque - no percentage shown</param>
        /// <param name="workEvent">sets the action of the progress executed when it is run</param>
        /// <param name="parameters">sets the paramters of the action</param>
        /// <returns>The guid of the added progress</returns>
        Guid AddProgress(string title, int steps, bool marque, DoWorkEventHandler workEvent, params object[] parameters);

        /// <summary>
        /// starts the added progresses
        /// </summary>
        /// <param name="identifier">guid of the progress to start</param>
        /// <param name="memoryNeededInMb">memory needed in mb to calculate s the multithreading</param>
        void StartProgress(Guid identifier, int memoryNeededInMb);

        /// <summary>
        /// set the style of one progress
        /// </summary>
        /// <param name="identifier">guid of the progress to change</param>
        /// <param name="marquee">sets the progress to style marque, o percentage shown</param>
        void SetProgressStyle(Guid identifier, bool marquee);

        /// <summary>
        /// steps the total progress bar
        /// </summary>
        /// <param name="title">new title of the total progress</param>
        void StepOverall(string title);

        /// <summary>
        /// steps one progress
        /// </summary>
        /// <param name="identifier">guid of the progress</param>
        /// <param name="title">new title of the steped progress</param>
        void StepProgress(Guid identifier, string title);

        /// <summary>
        /// Changes the title of one progress
        /// </summary>
        /// <param name="identifier">guid of the progress</param>
        /// <param name="title">changes the title of the progress</param>
        void SetProgressTitle(Guid identifier, string title);

        /// <summary>
        /// Changes the title of the overall progess
        /// </summary>
        /// <param name="title">changes the new title of the overall progess</param>
        void SetOverallTitle(string title);

        /// <summary>
        /// resets the steps of one progress 
        /// </summary>
        /// <param name="identifier">the guid of the progress</param>
        /// <param name="steps">the steps of the progress</param>
        /// <param name="position">the new numeric starting position</param>
        void ResetStepsCount(Guid identifier, int steps, int position);

        /// <summary>
        /// resreset the progressbar (Visual)
        /// </summary>
        /// <param name="identifier">the guid of the progress</param>
        /// <param name="totalSteps">the total number of steps of the progress</param>
        void ResetProgressBar(Guid identifier, int totalSteps);

        /// <summary>
        /// allows the progress to cancel the progress
        /// </summary>
        /// <param name="identifier">the guid of the progress</param>
        void CancelProgressAllowed(Guid identifier);

        /// <summary>
        /// gets the current position of the progress
        /// </summary>
        /// <param name="identifier">the guid of the progress</param>
        /// <returns>the curretn steps position</returns>
        int CurrentPostion(Guid identifier);

        /// <summary>
        /// the total steps of the progress
        /// </summary>
        /// <param name="identifier">the guid of the progress</param>
        /// <returns>the total steps of the progress</returns>
        int MaxSteps(Guid identifier);
    }
}
