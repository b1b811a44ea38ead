using RenneRix.Models;
using System;
using System.Threading.Tasks;

namespace RenneRix
{
    internal static class ExtensionMethods
    {
        internal static string Compress(this object data)
        {
            return Helpers.Util.Compress(data);
        }

        internal static async Task<Response> TimeoutAfter(this Task<Response> task, System.Threading.CancellationTokenSource cancellationToken, TimeSpan timeout)
        {

            using (var timeoutCancellationTokenSource = new System.Threading.CancellationTokenSource())
            {
                var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
                if (completedTask == task)
                {
                    timeoutCancellationTokenSource.Cancel();
                    // Task completed within timeout.
                    // Consider that the task may have faulted or been canceled.
                    // We re-await the task so that any exceptions/cancellation is rethrown.
                    return await task;
                }
                else
                {
                    if (cancellationToken != null && !cancellationToken.IsCancellationRequested)
                    {
                        cancellationToken.Cancel();
                    }
                    // timeout/cancellation logic
                    throw new TimeoutException("The operation has timed out.");
                }
            }
        }
    }
}
