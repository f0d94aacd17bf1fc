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
    }
}
