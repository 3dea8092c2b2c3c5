/*
 * Mirrors the asynchronous wait and release of SemaphoreSlim, whose Release returns the previous
 * count.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.SemaphoreUtils
{
    public interface ISemaphoreSlim
    {
        Task WaitAsync();
        int Release();
    }
}
