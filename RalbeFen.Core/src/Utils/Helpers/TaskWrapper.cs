/*
 * Forwards ITaskWrapper delays to Task.Delay so code can wait through an interface.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Helpers
{
    public class TaskWrapper : ITaskWrapper
    {
        public Task Delay(int millisecondsDelay)
        {
            return Task.Delay(millisecondsDelay);
        }
    }
}
