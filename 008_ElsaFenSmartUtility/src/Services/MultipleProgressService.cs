/*
 * Runs several background jobs behind one modal progress window, with one bar per job and an
 * optional overall bar. Callers set options through InitMultipleProgressService, register each job
 * with AddProgress to get its Guid, then call StartProgress, which shows the dialog on the first
 * start of a batch and either starts the job or queues it under the thread and memory limits. When
 * a job finishes, ProgressOnSingleProgressFinished notifies subscribers, removes its bar, releases
 * its memory reservation and starts queued jobs that now fit. Two locks guard the dialog flag and
 * the thread and memory bookkeeping, and window calls are marshalled to the window's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.GarbageCollector;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf;
using ElsaFen.LibVisual.Wpf.Controls;
using ElsaFen.LibVisual.Wpf.Windows;


namespace ElsaFen.SmartUtility.Services
{
    public class MultipleProgressService : IMultipleProgressService, IDisposable
    {
    

        #region Fields

        /// <summary>
        /// Guards dialogIsShown, which decides whether StartProgress must show the window.
        /// </summary>
        private readonly object dialogLock = new object();

        /// <summary>
        /// Guards startedThreads, threadList and waitingThreads, and the MemoryUsed updates made
        /// alongside them.
        /// </summary>
        private readonly object threadsLock = new object();

        /// <summary>
        /// Jobs deferred by StartProgress, as (id, memory needed), kept in arrival order and
        /// drained by ProgressOnSingleProgressFinished.
        /// </summary>
        private readonly List<Tuple<Guid, int>> waitingThreads = new List<Tuple<Guid, int>>();

        private readonly List<EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>>> singleProgressFinished =
            new List<EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>>>();

        private readonly List<EventHandler> progressFormClosed = new List<EventHandler>();

        /// <summary>
        /// Memory reserved per job id, for started and queued jobs alike, so the amount can be
        /// given back when the job finishes.
        /// </summary>
        private readonly Dictionary<Guid, int> threadList = new Dictionary<Guid, int>();

        #endregion

        #region Constructor

        /// <summary>
        /// Field initializers run before this body, so the window already exists when Init(true)
        /// attaches its handlers.
        /// </summary>
        public MultipleProgressService()
        {
            Init(true);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Queuing only happens when this is positive, so -1 or 0 starts every job at once and
        /// skips the memory check too.
        /// </summary>
        public int MaxThreads { get; set; }

        public bool DialogIsShown
        {
            get
            {
                lock (dialogLock)
                {
                    return dialogIsShown;
                }
            }
        }

        /// <summary>
        /// Setter caches the value so that a window created later by AddProgress receives it; the
        /// getter reads the live window only.
        /// </summary>
        public int NumOfShownProgressBars
        {
            get
            {
                return multipleProgressForm.NumOfShownProgressBars;
            }

            set
            {
                if (multipleProgressForm != null)
                {
                    multipleProgressForm.NumOfShownProgressBars = value;
                }

                numOfShownProgressBars = value;
            }
        }

        public bool ProgressCanceled { get; set; }

        public object ResultObject { get; set; }

        /// <summary>
        /// Reads the overall bar first, then the window, then the cached value; the setter writes
        /// to all three so a new window can be seeded from the cache.
        /// </summary>
        public int OverAllStepsCount
        {
            get
            {
                if (overallProgress != null)
                {
                    return overallProgress.Maximum;
                }

                if (multipleProgressForm != null)
                {
                    return multipleProgressForm.OverAllStepsCount;
                }

                return overAllStepsCount;
            }

            set
            {
                if (overallProgress != null)
                {
                    overallProgress.Maximum = value;
                }

                if (multipleProgressForm != null)
                {
                    multipleProgressForm.OverAllStepsCount = value;
                }

                overAllStepsCount = value;
            }
        }

        public bool CancelEnabled
        {
            get
            {
                if (multipleProgressForm != null)
                {
                    return multipleProgressForm.CancelEnabled;
                }

                return cancelEnabled;
            }

            set
            {
                if (multipleProgressForm != null)
                {
                    multipleProgressForm.CancelEnabled = value;
                }

                cancelEnabled = value;
            }
        }

        public bool ShowOverAll
        {
            get
            {
                if (multipleProgressForm != null)
                {
                    return multipleProgressForm.ShowOverAll;
                }

                return showOverAll;
            }

            set
            {
                if (multipleProgressForm != null)
                {
                    multipleProgressForm.ShowOverAll = value;
                }

                showOverAll = value;
            }
        }

        /// <summary>
        /// Write-only; the cached progresstitle is reused to build the aborting text when the user
        /// cancels.
        /// </summary>
        public string Title
        {
            set
            {
                if (multipleProgressForm != null)
                {
                    multipleProgressForm.Title = value;
                }

                progresstitle = value;
            }
        }

        /// <summary>
        /// Marquee mode is the overall bar's boolean ProgressStyle.
        /// </summary>
        public bool OverAllMarquee
        {
            get
            {
                if (overallProgress != null)
                {
                    return overallProgress.ProgressStyle;
                }

                if (multipleProgressForm != null)
                {
                    return multipleProgressForm.OverAllMarquee;
                }

                return overAllMarquee;
            }

            set
            {
                if (overallProgress != null)
                {
                    overallProgress.ProgressStyle = value;
                }

                if (multipleProgressForm != null)
                {
                    multipleProgressForm.OverAllMarquee = value;
                }

                overAllMarquee = value;
            }
        }

        #endregion

        #region Private Properties

        private bool dialogIsShown;

        private SingleProgress overallProgress;

        private Window activeForm;

        private int startedThreads;

        private string progresstitle;

        private bool showOverAll;

        private int numOfShownProgressBars;

        private bool overAllMarquee;

        private string overAllTitle;

        private int overAllStepsCount;

        /// <summary>
        /// Memory reserved by running jobs; subtracted from free physical RAM before deciding
        /// whether another job fits.
        /// </summary>
        private int MemoryUsed { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Duplicate handlers are ignored, so each one is called at most once per finished job.
        /// </summary>
        public void RegisterSingleProgressFinished(EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>> eventHandler)
        {
            if (singleProgressFinished.Contains(eventHandler))
            {
                return;
            }

            singleProgressFinished.Add(eventHandler);
        }

        public void UnRegisterSingleProgressFinished(EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>> eventHandler)
        {
            if (!singleProgressFinished.Contains(eventHandler))
            {
                return;
            }

            singleProgressFinished.Remove(eventHandler);
        }

        public void RegisterProgressFormClosed(EventHandler eventHandler)
        {
            if (progressFormClosed.Contains(eventHandler))
            {
                return;
            }

            progressFormClosed.Add(eventHandler);
        }

        public void UnRegisterProgressFormClosed(EventHandler eventHandler)
        {
            if (!progressFormClosed.Contains(eventHandler))
            {
                return;
            }

            progressFormClosed.Remove(eventHandler);
        }

        /// <summary>
        /// Resets the memory reservation and threadList for a new batch; the default maxThreads of
        /// -1 disables queuing.
        /// </summary>
        public void InitMultipleProgressService(bool showOverall, string title, int maxThreads = -1, int numOfShownProgressbars = 2)
        {
            ShowOverAll = showOverall;
            Title = title;
            MaxThreads = maxThreads;
            NumOfShownProgressBars = numOfShownProgressbars;
            MemoryUsed = 0;
            threadList.Clear();
        }

        public Guid AddProgress(string title, int steps, bool marquee, DoWorkEventHandler workEvent, object[] parameters)
        {
            // A missing or disposed window is rebuilt from the cached settings, and Init(false)
            // attaches the handlers to it without resetting MaxThreads or the cancel flag.
            if (multipleProgressForm == null || multipleProgressForm.IsDisposed)
            {
                multipleProgressForm = new MultipleProgressWindow
                {
                    ShowOverAll = showOverAll,
                    OverAllMarquee = overAllMarquee,
                    OverAllTitle = overAllTitle,
                    OverAllStepsCount = overAllStepsCount,
                    Title = progresstitle,
                    NumOfShownProgressBars = numOfShownProgressBars,
                    CancelEnabled = cancelEnabled
                };
                Init(false);
            }

            multipleProgressForm.Owner = Application.Current.GetActiveWindowNullable();
            multipleProgressForm.WindowStartupLocation = multipleProgressForm.Owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen;
            var progressid = Guid.NewGuid();
            var singleProgress = new SingleProgress(title, steps, marquee, workEvent, progressid, parameters);
            // Combine keeps any handler already on the job and adds this service's completion
            // logic.
            singleProgress.SingleProgressFinished = (EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>>)Delegate.Combine(singleProgress.SingleProgressFinished, new EventHandler<LibInternal.Basics.Generic.EventArgs<Guid>>(ProgressOnSingleProgressFinished));
            // The window hands back its overall bar, which the OverAll properties then read and
            // write directly.
            overallProgress = multipleProgressForm.AddProgress(progressid, singleProgress);

            return progressid;
        }

        /// <summary>
        /// Free memory is sampled before taking the locks. With MaxThreads 2 and two jobs running,
        /// the job is queued; with free memory 500, a need of 800 and one job running, it still
        /// starts, because the memory check applies only once more than one job is running.
        /// </summary>
        public void StartProgress(Guid identifier, int memoryNeededInMb)
        {
            var freePhysMem = MemoryTool.GetFreePhysicalRam() - MemoryUsed;
            lock (dialogLock)
            {
                // Only the first start of a batch shows the dialog; BeginInvoke queues ShowDialog
                // so this call is not blocked by the modal loop.
                if (!dialogIsShown)
                {
                    dialogIsShown = true;
                    ProgressCanceled = false;
                    lock (threadsLock)
                    {
                        startedThreads = 0;
                    }

                    GetActiveForm();
                    if (activeForm != null)
                    {
                        multipleProgressForm.Owner = activeForm;
                        multipleProgressForm.ShowInTaskbar = false;
                        multipleProgressForm.Topmost = false;
                        multipleProgressForm.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        // Owned by the active window: centered on it, kept out of the taskbar and
                        // not topmost.
                        activeForm.Dispatcher.BeginInvoke(new Action(() => { multipleProgressForm.ShowDialog(); }));
                    }
                    else
                    {
                        // With no active window, the dialog appears in the taskbar and stays on
                        // top, and it is queued on the calling thread's dispatcher.
                        multipleProgressForm.Owner = null;
                        multipleProgressForm.ShowInTaskbar = true;
                        multipleProgressForm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        multipleProgressForm.Topmost = true;
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => { multipleProgressForm.ShowDialog(); }));
                    }
                }
            }

            lock (threadsLock)
            {
                // Dictionary.Add throws if the id is already present, so each id can be started
                // only once until it finishes or the batch is reset.
                threadList.Add(identifier, memoryNeededInMb);
                if (MaxThreads > 0)
                {
                    if (startedThreads >= MaxThreads || (freePhysMem <= memoryNeededInMb && startedThreads > 1))
                    {
                        waitingThreads.Add(new Tuple<Guid, int>(identifier, memoryNeededInMb));
                        return;
                    }
                }

                // Reserves the job's memory before the window starts it.
                MemoryUsed += memoryNeededInMb;
                startedThreads++;
            }

            multipleProgressForm.StartProgress(identifier);
        }

        public void SetProgressStyle(Guid identifier, bool marquee)
        {
            DispatchIfNecessary(() => multipleProgressForm.SetProgressStyle(identifier, marquee));
        }

        /// <summary>
        /// Guid.Empty addresses the overall bar.
        /// </summary>
        public void StepOverall(string title)
        {
            StepProgress(Guid.Empty, title);
        }

        public void StepProgress(Guid identifier, string title)
        {
            DispatchIfNecessary(() => multipleProgressForm.StepProgress(identifier, title));
        }

        public void SetProgressTitle(Guid identifier, string title)
        {
            DispatchIfNecessary(() => multipleProgressForm.SetProgressTitle(identifier, title));
        }

        /// <summary>
        /// Caches the title for windows created later, then sets it both on the window property and
        /// on the Guid.Empty bar.
        /// </summary>
        public void SetOverallTitle(string title)
        {
            overAllTitle = title;
            multipleProgressForm.OverAllTitle = title;
            SetProgressTitle(Guid.Empty, title);
        }

        public void ResetStepsCount(Guid identifier, int steps, int position)
        {
            DispatchIfNecessary(() => multipleProgressForm.ResetStepsCount(identifier, steps, position));
        }

        /// <summary>
        /// Marks this job as ready to cancel; once the window reports that all jobs are, every bar
        /// is removed and the owner window is re-enabled.
        /// </summary>
        public void CancelProgressAllowed(Guid identifier)
        {
            multipleProgressForm.CancelProgressAllowed(identifier);
            if (multipleProgressForm.CancelAllAllowed)
            {
                CancelProgresses();
            }
        }

        public int CurrentPostion(Guid identifier)
        {
            return multipleProgressForm.CurrentPosition(identifier);
        }

        public int MaxSteps(Guid identifier)
        {
            return multipleProgressForm.MaxSteps(identifier);
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only managed cleanup is done here, which is disposing the window.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            multipleProgressForm.Dispose();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Calls from other threads use a synchronous Invoke, so the change has been applied before
        /// this method returns.
        /// </summary>
        private void DispatchIfNecessary(Action action)
        {
            if (!multipleProgressForm.Dispatcher.CheckAccess())
            {
                multipleProgressForm.Dispatcher.Invoke(action);
            }

            else
            {
                action();
            }
        }

        private void CancelProgresses()
        {
            if (multipleProgressForm != null)
            {
                DispatchIfNecessary(() => multipleProgressForm.RemoveProgresses());
            }

            if (activeForm != null)
            {
                // Re-enables the owning window on its own dispatcher.
                activeForm.Dispatcher.Invoke(new Action(() => { activeForm.IsEnabled = true; }));
            }
        }

        private void GetActiveForm()
        {
            if (Application.Current != null)
            {
                activeForm = Application.Current.GetActiveWindowNullable();
            }
        }

        /// <summary>
        /// The order of ellipsis and text is swapped for right-to-left cultures. ProgressCanceled
        /// is the flag that jobs read to stop.
        /// </summary>
        private void MultipleProgressFormOnProgressCanceled(object sender, RoutedEventArgs eventArgs)
        {
            Title = string.Format(CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ? "{0} {1}" : "{1} {0}", Strings.Ellipsis, string.Format(Strings.Aborting, progresstitle));
            ProgressCanceled = true;
        }

        /// <summary>
        /// Clearing the flag lets the next StartProgress show the dialog again. Handlers run in
        /// reverse so one can unregister itself without shifting the entries still to be called.
        /// </summary>
        private void MultipleProgressFormOnFormClosed(object sender, RoutedEventArgs formClosedEventArgs)
        {
            lock (dialogLock)
            {
                dialogIsShown = false;
            }

            for (var i = progressFormClosed.Count - 1; i >= 0; i--)
            {
                progressFormClosed[i].Invoke(sender, formClosedEventArgs);
            }

            ProgressCanceled = false;
            // The window's handlers are detached here; Init(false) attaches them again when
            // AddProgress builds a new window.
            overallProgress = null;
            multipleProgressForm.ProgressCanceled -= MultipleProgressFormOnProgressCanceled;
            multipleProgressForm.ProgressFormClosed -= MultipleProgressFormOnFormClosed;
        }

        /// <summary>
        /// Subscribers run first, in reverse so they can unregister during the loop, and then the
        /// bar is removed synchronously on the window thread.
        /// </summary>
        private void ProgressOnSingleProgressFinished(object sender, LibInternal.Basics.Generic.EventArgs<Guid> eventArgs)
        {
            for (var i = singleProgressFinished.Count - 1; i >= 0; i--)
            {
                singleProgressFinished[i].Invoke(sender, eventArgs);
            }

            multipleProgressForm.Dispatcher.Invoke(new Action(() => { multipleProgressForm.RemoveProgress(eventArgs.Data); }));
            lock (threadsLock)
            {
                // Frees the thread slot and the reserved memory before any queued job is
                // considered.
                startedThreads--;

                MemoryUsed -= threadList[eventArgs.Data];
                threadList.Remove(eventArgs.Data);
            }

            CleaningHelper.CleanGarbage(1);

            lock (threadsLock)
            {
                // Nothing more to do without queued jobs or without an active thread limit.
                if (waitingThreads.Count <= 0 || MaxThreads <= 0)
                {
                    return;
                }
            }

            var freePhysMem = MemoryTool.GetFreePhysicalRam() - MemoryUsed;
            lock (threadsLock)
            {
                // With nothing running, the head of the queue starts regardless of memory, so the
                // queue cannot stall on a job larger than the free memory.
                if (startedThreads == 0)
                {
                    freePhysMem -= waitingThreads[0].Item2;
                    MemoryUsed += waitingThreads[0].Item2;
                    multipleProgressForm.StartProgress(waitingThreads[0].Item1);
                    waitingThreads.RemoveAt(0);
                    startedThreads++;
                }

                // Starts every queued job that fits until MaxThreads is reached, and i--
                // compensates for RemoveAt. Example: MaxThreads 3, one running, free 1000, queue A
                // 600, B 700, C 300: A starts (400 left), B is skipped, C starts (100 left), and B
                // stays queued.
                for (var i = 0; i < waitingThreads.Count; i++)
                {
                    if (startedThreads >= MaxThreads)
                    {
                        return;
                    }

                    if (waitingThreads[i].Item2 <= freePhysMem)
                    {
                        freePhysMem -= waitingThreads[i].Item2;
                        MemoryUsed += waitingThreads[i].Item2;
                        multipleProgressForm.StartProgress(waitingThreads[i].Item1);
                        waitingThreads.RemoveAt(i);
                        startedThreads++;
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Both modes attach the window handlers, so this runs once per window instance; full
        /// additionally resets the thread limit, the counter, the overall bar option and the cancel
        /// flag.
        /// </summary>
        private void Init(bool full)
        {
            lock (dialogLock)
            {
                dialogIsShown = false;
            }

            if (full)
            {
                lock (threadsLock)
                {
                    MaxThreads = -1;
                    startedThreads = 0;
                }

                ShowOverAll = false;
                ProgressCanceled = false;
            }

            multipleProgressForm.ProgressCanceled += MultipleProgressFormOnProgressCanceled;
            multipleProgressForm.ProgressFormClosed += MultipleProgressFormOnFormClosed;
            multipleProgressForm.CancelEnabled = cancelEnabled;
        }

        private MultipleProgressWindow multipleProgressForm = new MultipleProgressWindow();

        /// <summary>
        /// Cancel starts enabled and is copied into every new window.
        /// </summary>
        private bool cancelEnabled = true;

        #endregion
    }
}
