/*
 * Puts Task.Delay and Task.Run behind ITaskAdapter, so callers wait or start work through an
 * injected instance instead of the static API.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Adapters
{
    public class TaskAdapter : ITaskAdapter
    {
        public Task Delay(int millisecondsDelay)
        {
            return Task.Delay(millisecondsDelay);
        }

        public Task Delay(int millisecondsDelay, CancellationToken cancellationToken)
        {
            return Task.Delay(millisecondsDelay, cancellationToken);
        }

        public Task Delay(TimeSpan delay, CancellationToken cancellationToken)
        {
            return Task.Delay(delay, cancellationToken);
        }

        /// <summary>
        /// The returned task finishes when the task produced by function finishes, not when that
        /// task merely starts.
        /// </summary>
        public Task Run(Func<Task> function)
        {
            return Task.Run(function);
        }
    }
}
