/*
 * Wraps a SemaphoreSlim with one slot behind ISemaphoreSlim, so only one waiter passes at a time.
 * Each WaitAsync must be matched by exactly one Release, because a second Release throws
 * SemaphoreFullException.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.SemaphoreUtils
{
    public class SemaphoreSlimAdapter : ISemaphoreSlim
    {
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        public Task WaitAsync()
        {
            return _semaphoreSlim.WaitAsync();
        }

        public int Release()
        {
            return _semaphoreSlim.Release();
        }
    }
}
