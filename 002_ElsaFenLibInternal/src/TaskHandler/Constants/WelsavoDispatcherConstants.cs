/*
 * Integer limits for the dispatcher: a task count, a delay in minutes, and a delay in
 * milliseconds.
 */
namespace ElsaFen.LibInternal.TaskHandler.Constants
{
    public static class WelsavoDispatcherConstants
    {
        public const int MaxTask = 10;
        public const int MaxDelayTimeForTaskInMinute = 5;
        public const int DelayManageTaskInMilliseconds = 500;
    }
}
