/*
 * Runs work items as tasks, limited by the number running and by free memory. Register stores an
 * item and an unstarted task for it. A polling loop started in the constructor runs every 500 ms
 * and starts at most one waiting item per pass, the first in sorted order whose memory need fits.
 * When a task ends, its continuation releases the memory reservation, reports completion and may
 * register the item's next step.
 */
using ElsaFen.LibInternal.TaskHandler.Helper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.TaskHandler.BusinessEntities;

namespace ElsaFen.LibInternal.TaskHandler.Helper
{
    public class WelsavoDispatcher : IDisposable, IWelsavoDispatcher
    {
        private readonly CancellationTokenSource canceltoken;
        /// <summary>
        /// Keyed by Identifier. Selection reads only waitingJobList, and the task maps hold the
        /// matching Task objects, which stay unstarted until moved to runningsTaks.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, WelsavoDispatcherWorkItem> waitingJobList;
        private readonly ConcurrentDictionary<Guid, WelsavoDispatcherWorkItem> runningJobList;
        private readonly ConcurrentDictionary<Guid, Task> runningsTaks;
        private readonly ConcurrentDictionary<Guid, Task> waitingTaks;
        private readonly IComparer<WelsavoDispatcherWorkItem> classificationTimeComparer;

        private Task manageTask;

        public WelsavoDispatcher()
        {
            runningsTaks = new ConcurrentDictionary<Guid, Task>();
            waitingTaks = new ConcurrentDictionary<Guid, Task>();
            canceltoken = new CancellationTokenSource();
            runningJobList = new ConcurrentDictionary<Guid, WelsavoDispatcherWorkItem>();
            waitingJobList = new ConcurrentDictionary<Guid, WelsavoDispatcherWorkItem>();
            CreateManageTaskAndStart();
            var classifcation = new ClassificationComparer();
            var createTime = new CreateTimeComparer();
            classificationTimeComparer = new ComparerProxy<WelsavoDispatcherWorkItem>(classifcation, createTime);
        }

        /// <summary>
        /// Sum of MemoryUsageInMb for started items whose tasks have not finished; it is subtracted
        /// from free RAM when the next item is chosen.
        /// </summary>
        public int MemoryUsed { get; private set; }

        public int TasksInProgress => runningsTaks.Count;

        public int TasksWaiting => waitingTaks.Count;

        public int Tasks => waitingTaks.Count + runningsTaks.Count;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public Task Register(WelsavoDispatcherWorkItem queueItem)
        {
            if (queueItem == null)
                return null;
            // The task is created unstarted and only CheckForNewJobsInQueue starts it, so awaiting
            // the returned task covers both the wait in the queue and the run.
            waitingJobList.GetOrAdd(queueItem.Identifier, queueItem);
            var task = new Task<object>(
                obj =>
                {
                    var pdw = obj as WelsavoDispatcherWorkItem;
                    if (pdw?.Dowork == null)
                        return null;
                    pdw.Result = pdw.Dowork(pdw);
                    return pdw;
                }
                , queueItem);

            task.ContinueWith(AfterTaskAction);
            waitingTaks.GetOrAdd(queueItem.Identifier, task);
            return task;
        }

        public WelsavoDispatcherWorkItem Unregister(Guid identifier)
        {
            // Only the job entry is removed. The task stays in waitingTaks and still counts in
            // TasksWaiting, but it is never started because selection reads waitingJobList.
            if (!waitingJobList.ContainsKey(identifier))
                return null;
            waitingJobList.TryRemove(identifier, out var value);
            return value;
        }

        public void Stop()
        {
            if (canceltoken.IsCancellationRequested)
                return;
            try
            {
                canceltoken.Cancel();
                Task.WaitAll(runningsTaks.Values.ToArray());
                Task.WaitAll(manageTask);
            }
            finally
            {
                canceltoken.Dispose();
                waitingJobList.Clear();
                runningJobList.Clear();
            }
        }

        private void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            Stop();
        }

        private void CreateManageTaskAndStart()
        {
            var outerTask = new Task<Task>(async () =>
            {
                while (!canceltoken.IsCancellationRequested)
                {
                    // CheckForNewJobsInQueue is async void and is not awaited, so the 500 ms delay
                    // begins while the check may still be stepping through its 100 ms waits.
                    CheckForNewJobsInQueue();
                    try
                    {
                        if (canceltoken == null)
                            break;
                        // Cancelling the token makes Task.Delay throw TaskCanceledException, which
                        // ends the loop so that manageTask completes and the wait in Stop returns.
                        await Task.Delay(500, canceltoken.Token).ConfigureAwait(false);
                    }
                    catch (TaskCanceledException)
                    {
                        break;
                    }
                }
            }, canceltoken.Token);
            // Unwrap gives a task that completes when the async loop finishes, not at its first
            // await; Stop waits on this task.
            manageTask = outerTask.Unwrap();
            manageTask.ConfigureAwait(false);
            outerTask.Start();
        }

        private void AfterTaskAction(Task<object> task)
        {
            // A task whose work item had no Dowork returns null, and a faulted task throws when
            // Result is read; the work item is therefore taken from the task state.
            if (!(task?.AsyncState is WelsavoDispatcherWorkItem obj))
                return;
            runningsTaks.TryRemove(obj.Identifier, out var value);
            runningJobList.TryRemove(obj.Identifier, out var bge);
            MemoryUsed -= obj.MemoryUsageInMb;
            obj.Progress?.Report(new ProgressWorkItem
            {
                Identifier = obj.Identifier,
                Finish = true
            });
            // Example: item A has NextWorkStep B and a Dowork that ran, so A returns itself and B
            // is registered; if A faulted or had no Dowork, B is never queued.
            if (task.Status == TaskStatus.RanToCompletion && task.Result != null && obj.NextWorkStep != null)
                Register(obj.NextWorkStep);
        }

        private async void CheckForNewJobsInQueue()
        {
            if (waitingJobList.Count == 0)
                return;

            if (runningJobList.Count >= 10)
                return;

            var sortedQueue = SortWaitingQueue();
            WelsavoDispatcherWorkItem item = null;

            var foundItem = false;
            while (!foundItem && sortedQueue.Count > 0)
            {
                // Recomputed for each candidate, since free RAM changes during the 100 ms waits.
                // Example: 4000 MB free with 3000 MB reserved leaves 1000 MB, so an item needing
                // 1200 MB is skipped and a following one needing 800 MB is chosen.
                var freePhysicalMemoryInMb = MemoryTool.GetFreePhysicalRam() - MemoryUsed;
                // Candidates are taken in sorted order.
                item = sortedQueue.Dequeue();
                foundItem = item != null && item.MemoryUsageInMb < freePhysicalMemoryInMb;
                await Task.Delay(100);
            }

            // Without a candidate that fitted, nothing is started.
            if (!foundItem) return;
            // Skipped candidates stay in waitingJobList and are tried again on later passes.
            runningJobList.GetOrAdd(item.Identifier, item);
            // TryRemove overwrites item with the removed entry, which is null if the entry was
            // already taken out, for example by Unregister; the check below then stops the start.
            waitingJobList.TryRemove(item.Identifier, out item);

            if (item == null)
                return;
            waitingTaks.TryRemove(item.Identifier, out var task);
            if (task == null)
                return;
            runningsTaks.GetOrAdd(item.Identifier, task);
            task.ConfigureAwait(false);
            // The reservation is added before Start so that an overlapping pass already counts
            // this memory as used.
            MemoryUsed += item.MemoryUsageInMb;
            task.Start();
        }

        private Queue<WelsavoDispatcherWorkItem> SortWaitingQueue()
        {
            var ls = new List<WelsavoDispatcherWorkItem>(waitingJobList.Values);
            ls.Sort(classificationTimeComparer);
            // The sorted list is copied into a queue so the selection loop can take candidates one
            // at a time, in sorted order.
            return new Queue<WelsavoDispatcherWorkItem>(ls);
        }
    }
}
