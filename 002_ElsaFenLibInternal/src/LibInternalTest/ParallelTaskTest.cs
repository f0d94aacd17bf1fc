/*
 * MSTest tests for ParallelTask. They start several tasks whose actions sleep and count into the
 * shared field i, cancel some tasks right after Start, and count the Completed or
 * CompletedWithEventArgs notifications. Counters written from pool threads are changed with
 * Interlocked and read with Volatile.Read, and WaitUntil polls them instead of blocking on the
 * tasks.
 */
using System;
using System.Threading;
using System.Diagnostics;

using Microsoft.VisualStudio.TestTools.UnitTesting;
using ElsaFen.LibInternal.Tools;
using ElsaFen.LibInternal.Tools.Events.EventArguments;

namespace LibInternalTest
{
    [TestClass]
    public class ParallelTaskTest
    {
        private int i;
        private ManualResetEvent handle;

        [TestMethod]
        public void ParallelTest()
        {
            this.i = 0;
            for (var k = 0; k < 4; k++)
            {
                // None of these tasks is cancelled, so each action runs and i reaches four.
                new ParallelTask().Start(this.Test);
            }

            WaitUntil(() => Volatile.Read(ref this.i) == 4);
        }

        [TestMethod]
        public void ParallelTestWithCanceling()
        {
            this.i = 0;
            this.handle = new ManualResetEvent(false);
            var completed = 0;
            for (var k = 0; k < 9; k++)
            {
                var task = new ParallelTask();
                // Handlers are attached before Start because InternalComplete reads and clears the
                // handlers once the task ends.
                task.Completed += (sender, args) => Interlocked.Increment(ref completed);
                var source = task.Start(this.Wait);
                // Cancelled right after Start: a task cancelled before it began never runs the
                // action (i stays lower), but every task completes and tells its Completed.
                source.Cancel();
            }

            // The completion continuation runs for cancelled tasks too, so all nine notifications
            // arrive even when i stays below nine.
            WaitUntil(() => Volatile.Read(ref completed) == 9);
            Assert.IsTrue(this.i <= 9);

            this.handle.Set();
        }

        [TestMethod]
        public void TestEvent()
        {
            this.i = 0;
            var executed = 0;
            var notExecuted = 0;
            for (var k = 0; k < 4; k++)
            {
                var task = new ParallelTask();
                // The ref conditional increments executed or notExecuted, depending on the
                // Executed flag of the arguments passed to the handler.
                task.CompletedWithEventArgs += (sender, args) => Interlocked.Increment(ref args.Executed ? ref executed : ref notExecuted);
                // Cancelling immediately after Start races with the task: either it ran (and its
                // arguments say so) or it was cancelled before it began.
                task.Start(this.Test).Cancel();
            }

            WaitUntil(() => Volatile.Read(ref executed) + Volatile.Read(ref notExecuted) == 4);
        }

        [TestMethod]
        public void TestOneEvent()
        {
            // The test returns without waiting; the exception stays in the faulted task, whose
            // continuation still raises the completion events.
            new ParallelTask().Start(this.Error);
        }

        private void Test(CancellationToken cancelToken, ParallelTaskEventArgs arg)
        {
            try
            {
                // A cancellation that arrives after the action has begun is seen here and skips
                // the increment. Interlocked is needed because several pool threads add to i at
                // once.
                if (!cancelToken.IsCancellationRequested)
                {
                    Thread.Sleep(100);
                    Interlocked.Increment(ref this.i);
                }
            }
            catch (AccessViolationException exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        private void Error(CancellationToken cancelToken, ParallelTaskEventArgs arg)
        {
            throw new Exception();
        }

        private void Wait(CancellationToken cancelToken, ParallelTaskEventArgs arg)
        {
            try
            {
                if (!cancelToken.IsCancellationRequested)
                {
                    Thread.Sleep(100);
                    Interlocked.Increment(ref this.i);
                }
            }
            catch (AccessViolationException exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Waits until <paramref name="condition"/> holds, failing after ten seconds.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // Checks every 50 ms and fails the test once ten seconds have passed with the
            // condition still false.
            while (!condition())
            {
                Assert.IsTrue(watch.Elapsed < TimeSpan.FromSeconds(10), "The tasks did not finish in time");
                Thread.Sleep(50);
            }
        }
    }
}
