/*
 * Runs an action and retries it after each failure with a fixed sleep, giving up to retries + 1
 * attempts. With retries 2, three failures end in an InvalidOperationException that wraps the last
 * exception. A retries value of zero or less throws on the first failure.
 */
using System;
using System.Threading;

namespace ElsaFen.LibInternal.Basics.Helpers
{
	public static class RetryManager
	{
        public static void RetryThis(Action action, int retries, int timeoutMilliseconds)
        {
            var allRetries = retries;
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            do
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception ex)
                {
                    if (retries <= 0)
                        throw new InvalidOperationException(string.Format("Operation {0} still failing after {1} retries", action.Method, allRetries), ex);

                    Thread.Sleep(timeoutMilliseconds);
                }
            } while (retries-- > 0);
        }
    }
}
