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
            // Each of the four tasks increments i once; the loop waits until all four have run.
            for (var k = 0; k < 4; k++)
            {
                new ParallelTask().Start(this.Test);
            }

            // The increments are not atomic, so a lost update could leave this wait running
            // forever.
            while (this.i != 4)
            {
                Thread.Sleep(100);
            }
        }

        [TestMethod]
        public void ParallelTestWithCanceling()
        {
            this.i = 0;
            this.handle = new ManualResetEvent(false);
            for (var k = 0; k < 9; k++)
            {
                var source = new ParallelTask().Start(this.Wait);
                // The tasks are cancelled right after Start, so i reaches nine only if each task
                // still began and saw no request.
                source.Cancel();
            }

            while (this.i != 9)
            {
                Thread.Sleep(100);
            }

            // The handle is set only after the wait ends, and Wait never reads it.
            this.handle.Set();
        }

        [TestMethod]
        public void TestEvent()
        {
            this.i = 0;
            for (var k = 0; k < 4; k++)
            {
                // Cancelling immediately after Start races with the task.
                new ParallelTask().Start(this.Test).Cancel();
            }

            while (this.i != 4)
            {
                Thread.Sleep(100);
            }
        }

        [TestMethod]
        public void TestOneEvent()
        {
            // The exception ends up in the faulted task; the continuation still runs, and the test
            // does not observe it.
            new ParallelTask().Start(this.Error);
        }

        private void Test(CancellationToken cancelToken, ParallelTaskEventArgs arg)
        {
            try
            {
                if (!cancelToken.IsCancellationRequested)
                {
                    Thread.Sleep(100);
                    this.i++;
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
                    this.i++;
                }
            }
            catch (AccessViolationException exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }
    }
}
