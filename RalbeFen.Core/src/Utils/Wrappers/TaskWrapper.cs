/*
 * Forwards delays and background runs one-to-one to the static Task methods behind an interface;
 * the cancellable delay ends as cancelled when its token fires.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Wrappers
{
    public class TaskWrapper : ITaskWrapper
    {
        public Task Delay(int millisecondsDelay)
        {
            return Task.Delay(millisecondsDelay);
        }

        public Task Delay(int millisecondsDelay, CancellationToken cancellationToken)
        {
            return Task.Delay(millisecondsDelay, cancellationToken);
        }

        /// <summary>
        /// This Task.Run overload takes an async delegate, so the returned task completes when the
        /// inner task does.
        /// </summary>
        public Task Run(Func<Task> function)
        {
            return Task.Run(function);
        }
    }
}
