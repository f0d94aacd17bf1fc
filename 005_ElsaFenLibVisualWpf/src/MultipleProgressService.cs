/*
 * Runs several background work items under one shared progress dialog. It limits how many run at
 * once by a thread count and by a free-memory budget. Callers configure the service with
 * InitMultipleProgressService, register each item with AddProgress to get its Guid, then call
 * StartProgress; the first call opens the dialog modally, and each call either starts the item or
 * queues it. When a SingleProgress reports it has finished, its bar is removed, its thread slot
 * and memory are released, and queued items that now fit are started. Settings are stored in
 * fields as well as pushed to the window, so a recreated window gets them back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using ElsaFen.LibInternal.Basics.GarbageCollector;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Controls;
using ElsaFen.LibVisual.Wpf.Windows;
using Application = System.Windows.Application;
using EventArgs = System.EventArgs;

namespace ElsaFen.LibVisual.Wpf
{
    public class MultipleProgressService : IMultipleProgressService, IDisposable
    {
        #region Fields

        /// <summary>
        /// Guards dialogIsShown, so that only one StartProgress call opens the dialog even when
        /// several threads start items at once.
        /// </summary>
        private readonly object dialogLock = new object();
        /// <summary>
        /// Guards the scheduling state: startedThreads, threadList, waitingThreads and, in most
        /// places, MemoryUsed.
        /// </summary>
        private readonly object threadsLock = new object();
        /// <summary>
        /// Queue of started items that could not run yet, as (identifier, memory in MB), kept in
        /// the order StartProgress queued them.
        /// </summary>
        private readonly List<Tuple<Guid, int>> waitingThreads = new List<Tuple<Guid, int>>();

        private readonly List<EventHandler<EventArgs<Guid>>> singleProgressFinished = new List<EventHandler<EventArgs<Guid>>>();
        private readonly List<EventHandler> progressFormClosed = new List<EventHandler>();
        /// <summary>
        /// Maps every identifier passed to StartProgress, running or queued, to its memory need;
        /// the finish handler uses it to give back the right amount.
        /// </summary>
        private readonly Dictionary<Guid, int> threadList = new Dictionary<Guid, int>();

        private bool dialogIsShown;

        /// <summary>
        /// The SingleProgress returned by the window's AddProgress; the last one returned is kept,
        /// and the OverAllStepsCount and OverAllMarquee getters read it first while it is set.
        /// </summary>
        private SingleProgress overallProgress;
        private Window activeForm;

        private MultipleProgressWindow multipleProgressForm = new MultipleProgressWindow();

        private int startedThreads;

        /// <summary>
        /// These cached values outlive the window, so AddProgress can rebuild a disposed window
        /// with the same settings.
        /// </summary>
        private string progresstitle;
        private bool showOverAll;
        private int numOfShownProgressBars;
        private bool overAllMarquee;
        private string overAllTitle;
        private int overAllStepsCount;
        private bool cancelEnabled = true;

        #endregion

        #region Init

        public MultipleProgressService()
        {
            // A full init sets MaxThreads to -1, which turns off queueing until
            // InitMultipleProgressService sets a positive limit.
            Init(true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only a value above zero limits concurrency; zero or less starts every item at once.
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

        public int NumOfShownProgressBars
        {
            get => multipleProgressForm.NumOfShownProgressBars;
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

        public int OverAllStepsCount
        {
            // Reads the live bar first, then the window, then the cached field; after the dialog
            // closes, overallProgress is null and the window value is used.
            get => overallProgress?.Maximum ?? multipleProgressForm?.OverAllStepsCount ?? overAllStepsCount;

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
            get => multipleProgressForm?.CancelEnabled ?? cancelEnabled;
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
            get => multipleProgressForm?.ShowOverAll ?? showOverAll;

            set
            {
                if (multipleProgressForm != null)
                {
                    multipleProgressForm.ShowOverAll = value;
                }

                showOverAll = value;
            }
        }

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

        public bool OverAllMarquee
        {
            get => overallProgress?.ProgressStyle ?? multipleProgressForm?.OverAllMarquee ?? overAllMarquee;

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

        private int MemoryUsed { get; set; }

        #endregion

        #region Public

        public void RegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler)
        {
            if (singleProgressFinished.Contains(eventHandler))
            {
                return;
            }

            singleProgressFinished.Add(eventHandler);
        }

        public void UnRegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler)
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

        #endregion

        #region Implementation of IMultipleProgressService

        /// <summary>
        /// Call this before adding progresses; it resets the memory budget and forgets all tracked
        /// identifiers, but not items still waiting in waitingThreads.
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

        public Guid AddProgress(string title, int steps, bool marquee, System.ComponentModel.DoWorkEventHandler workEvent, params object[] parameters)
        {
            // A closed or disposed window cannot be shown again, so a new one is built from the
            // cached settings and its events are hooked by Init(false).
            if (multipleProgressForm == null || multipleProgressForm.IsDisposed)
            {
                multipleProgressForm = new MultipleProgressWindow
                {
                    ShowOverAll =showOverAll,
                    OverAllMarquee = overAllMarquee,
                    OverAllTitle = overAllTitle,
                    OverAllStepsCount=overAllStepsCount,
                    Title = progresstitle,
                    NumOfShownProgressBars = numOfShownProgressBars,
                    CancelEnabled = cancelEnabled
            };

                Init(false);
            }
            // Owner is set here and set again in StartProgress when the dialog is first shown.
            multipleProgressForm.Owner = Application.Current.GetActiveWindowNullable();
            multipleProgressForm.WindowStartupLocation = multipleProgressForm.Owner!=null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen;
            var progressId = Guid.NewGuid();
            var singleProgress = new SingleProgress(title, steps, marquee, workEvent, progressId, parameters);

            // This subscription drives the scheduling: every finish frees capacity and may start
            // queued items.
            singleProgress.SingleProgressFinished += ProgressOnSingleProgressFinished;

            overallProgress = multipleProgressForm.AddProgress(progressId, singleProgress);
            
            return progressId;
        }

        public void StartProgress(Guid identifier, int memoryNeededInMb)
        {
            // Free RAM minus the memory already promised to running items is the budget left for
            // this item, read once before the locks are taken.
            var memoryToUse = MemoryTool.GetFreePhysicalRam() - MemoryUsed;

            lock (dialogLock)
            {
                // Only the first StartProgress after the dialog closes shows it; later calls only
                // schedule their item.
                if (!dialogIsShown)
                {
                    dialogIsShown = true;

                    ProgressCanceled = false;

                    lock (threadsLock)
                    {
                        startedThreads = 0;
                    }

                    GetActiveForm();

                    // With an owner window the dialog stays centred on it and out of the taskbar;
                    // without one it goes topmost in the taskbar so it is not lost behind other
                    // windows.
                    if (activeForm != null)
                    {
                        multipleProgressForm.Owner = activeForm;
                        multipleProgressForm.ShowInTaskbar = false;
                        multipleProgressForm.Topmost = false;
                        multipleProgressForm.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                        // ShowDialog blocks until the dialog closes, so it is posted through
                        // BeginInvoke, and StartProgress returns and goes on to start the item.
                        activeForm.Dispatcher?.BeginInvoke((System.Action)(() =>
                        {
                            multipleProgressForm.ShowDialog();
                        }));
                    }
                    else
                    {
                      
                        multipleProgressForm.Owner = null;
                        multipleProgressForm.ShowInTaskbar = true;
                        multipleProgressForm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        multipleProgressForm.Topmost = true;
                        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke((System.Action)(() =>
                        {
                            multipleProgressForm.ShowDialog();
                        }));
                    }

                    
                }
            }

            lock (threadsLock)
            {
                // Dictionary.Add throws on a duplicate key, so an identifier can be started only
                // once until its finish removes it.
                threadList.Add(identifier, memoryNeededInMb);

                if (MaxThreads > 0)
                {
                    // With memory short, the item is still started while at most one item is
                    // running; for example, with one item running, a budget of 100 and a need of
                    // 500, it starts anyway.
                    if (startedThreads >= MaxThreads || (memoryToUse <= memoryNeededInMb && startedThreads > 1))
                    {
                        waitingThreads.Add(new Tuple<Guid, int>(identifier, memoryNeededInMb));
                        return;
                    }
                }

                // Memory is counted only for items that actually start; queued items add theirs
                // when the finish handler starts them.
                MemoryUsed += memoryNeededInMb;
                startedThreads++;
            }

            multipleProgressForm.StartProgress(identifier);
        }

        public void SetProgressStyle(Guid identifier, bool marquee)
        {
            DispatchIfNecessary(() => multipleProgressForm.SetProgressStyle(identifier, marquee));
        }

        public void StepOverall(string title)
        {
            // Guid.Empty addresses the overall bar rather than a single progress.
            StepProgress(Guid.Empty, title);
        }

        public void StepProgress(Guid identifier, string title)
        {
            // All window updates go through DispatchIfNecessary, because worker threads call these
            // methods and WPF controls can only be touched on their own thread.
            DispatchIfNecessary(() => multipleProgressForm.StepProgress(identifier, title));
        }

        public void SetProgressTitle(Guid identifier, string title)
        {
            DispatchIfNecessary(() => multipleProgressForm.SetProgressTitle(identifier, title));
        }

        public void SetOverallTitle(string title)
        {
            // The title is cached so that a rebuilt window gets it through AddProgress.
            overAllTitle = title;
            multipleProgressForm.OverAllTitle = overAllTitle;
            SetProgressTitle(Guid.Empty, title);
        }

        public void ResetStepsCount(Guid identifier, int steps, int position)
        {
            DispatchIfNecessary(() => multipleProgressForm.ResetStepsCount(identifier, steps, position));
        }

        public void ResetProgressBar(Guid identifier, int totalSteps)
        {
            DispatchIfNecessary(() => multipleProgressForm.ResetProgressBar(identifier, totalSteps));
        }

        public void CancelProgressAllowed(Guid identifier)
        {
            multipleProgressForm.CancelProgressAllowed(identifier);

            // Once the window reports that every progress allows cancelling, all bars are removed
            // at once.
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
        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                multipleProgressForm.Dispose();
            }
        }

        #endregion

        #region Private

        private void DispatchIfNecessary(System.Action action)
        {
            // From a foreign thread the call blocks in Invoke until the UI thread has run the
            // action; on the UI thread, or when no Dispatcher is present, it runs inline.
            if (multipleProgressForm.Dispatcher != null && !multipleProgressForm.Dispatcher.CheckAccess())
            {
                multipleProgressForm.Dispatcher.Invoke(action);
            }
            else
            {
                action.Invoke();
            }
        }

        private void CancelProgresses()
        {
            if (multipleProgressForm != null)
            {
                DispatchIfNecessary(() => multipleProgressForm.RemoveProgresses());
            }

            // Enables the owner window again in case it was disabled while the dialog ran.
            activeForm?.Dispatcher?.Invoke(new System.Action(() => activeForm.IsEnabled = true));
        }

        private void GetActiveForm()
        {
            if (Application.Current != null)
            {
                activeForm = Application.Current.GetActiveWindowNullable();
            }
        }

        private void MultipleProgressFormOnProgressCanceled(object sender, RoutedEventArgs eventArgs)
        {
            var workingInRNLanguage = System.Globalization.CultureInfo.CurrentCulture.TextInfo.IsRightToLeft;

            // Puts the ellipsis before the aborting text in right-to-left cultures and after it
            // otherwise, then stores the result through the Title setter.
            Title = string.Format(workingInRNLanguage ? "{0} {1}" : "{1} {0}", Strings.Ellipsis, string.Format(Strings.Aborting, progresstitle));

            ProgressCanceled = true;
        }

        private void MultipleProgressFormOnFormClosed(object sender, RoutedEventArgs formClosedEventArgs)
        {
            lock (dialogLock)
            {
                // Clearing the flag lets the next StartProgress show the dialog again.
                dialogIsShown = false;
            }

            // Handlers run from last registered to first, so a handler that unregisters itself
            // does not shift entries not yet invoked.
            for (var i = progressFormClosed.Count - 1; i >= 0; i--)
            {
                progressFormClosed[i].Invoke(sender, formClosedEventArgs);
            }

            ProgressCanceled = false;
            overallProgress = null;

            // Unhooks both events so that a later Init(false) on the same window does not
            // subscribe these handlers twice.
            multipleProgressForm.ProgressCanceled -= MultipleProgressFormOnProgressCanceled;
            multipleProgressForm.ProgressFormClosed -= MultipleProgressFormOnFormClosed;
        }

        private void ProgressOnSingleProgressFinished(object sender, EventArgs<Guid> eventArgs)
        {
            // Subscribers are told before the bar is removed and before the slot is freed.
            for (var i = singleProgressFinished.Count - 1; i >= 0; i--)
            {
                singleProgressFinished[i].Invoke(sender, eventArgs);
            }

            multipleProgressForm.Dispatcher?.Invoke(
                (System.Action)(() =>
                {
                    multipleProgressForm.RemoveProgress(eventArgs.Data);
                }));

            
            lock (threadsLock)
            {
                startedThreads--;

                // The identifier must have gone through StartProgress; a missing key makes the
                // indexer throw KeyNotFoundException.
                MemoryUsed -= threadList[eventArgs.Data];
                threadList.Remove(eventArgs.Data);
            }

            CleaningHelper.CleanGarbage(1);

            lock (threadsLock)
            {
                // Without queued items, or without a thread limit, there is nothing to schedule.
                if (waitingThreads.Count <= 0 || MaxThreads <= 0)
                {
                    return;
                }
            }

            var memoryToUse = MemoryTool.GetFreePhysicalRam() - MemoryUsed;

            lock (threadsLock)
            {
                // When nothing is running, the oldest queued item starts regardless of memory, so
                // the queue cannot stall on an item larger than the budget.
                if (startedThreads == 0)
                {
                    memoryToUse -= waitingThreads[0].Item2;
                    MemoryUsed += waitingThreads[0].Item2;

                    multipleProgressForm.StartProgress(waitingThreads[0].Item1);

                    waitingThreads.RemoveAt(0);
                    startedThreads++;
                }

                // Scans the queue in order and starts each item that fits the remaining budget
                // until MaxThreads is reached; for example, with a budget of 200 and a queue of A
                // 300 and B 100, A is skipped and B starts, leaving 100.
                for (var i = 0; i < waitingThreads.Count; i++)
                {
                    if (startedThreads >= MaxThreads)
                    {
                        break;
                    }

                    if (waitingThreads[i].Item2 <= memoryToUse)
                    {
                        memoryToUse -= waitingThreads[i].Item2;
                        MemoryUsed += waitingThreads[i].Item2;

                        multipleProgressForm.StartProgress(waitingThreads[i].Item1);

                        waitingThreads.RemoveAt(i);
                        // RemoveAt shifts the later items down by one, so the index is stepped
                        // back to test the item that moved into slot i.
                        i--;
                        startedThreads++;
                    }
                }
            }
        }
        private void Init(bool full)
        {
            // A partial init (false) runs after a new window replaces the old one; it keeps
            // MaxThreads and the started count and only rehooks the window events.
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

        #endregion
    }
}
