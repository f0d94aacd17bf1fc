using System;
using System.Threading.Tasks;
using ElsaFen.LibInternal.TaskHandler.BusinessEntities;
using ElsaFen.LibInternal.TaskHandler.Helper;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class WelsavoDispatcherTests
    {
        [Fact]
        public void QueuedJobsRunAndTheirFollowUpStepIsQueued()
        {
            var dispatcher = new WelsavoDispatcher();
            try
            {
                var followUp = new TaskCompletionSource<object>();
                var item = new WelsavoDispatcherWorkItem
                {
                    MemoryUsageInMb = 1,
                    Dowork = work => 6 * 7,
                    NextWorkStep = new WelsavoDispatcherWorkItem { MemoryUsageInMb = 1, Dowork = work => followUp.TrySetResult("next") },
                };

                var task = (Task<object>)dispatcher.Register(item);
                Assert.True(task.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal(42, ((WelsavoDispatcherWorkItem)task.Result).Result);
                Assert.True(followUp.Task.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal("next", followUp.Task.Result);
            }
            finally
            {
                dispatcher.Stop();
            }
        }

        [Fact]
        public void AFailedJobGivesBackItsSlotAndMemory()
        {
            var dispatcher = new WelsavoDispatcher();
            try
            {
                var finished = new TaskCompletionSource<bool>();
                var item = new WelsavoDispatcherWorkItem
                {
                    MemoryUsageInMb = 1,
                    Dowork = work => throw new InvalidOperationException("the job failed"),
                    Progress = new Progress<ProgressWorkItem>(p => finished.TrySetResult(p.Finish)),
                };

                dispatcher.Register(item);
                Assert.True(finished.Task.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal(0, dispatcher.TasksInProgress);
                Assert.Equal(0, dispatcher.MemoryUsed);
            }
            finally
            {
                dispatcher.Stop();
            }
        }
    }
}
