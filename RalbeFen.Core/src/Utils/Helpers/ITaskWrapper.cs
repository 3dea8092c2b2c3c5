/*
 * Puts delays behind an interface so that the way waits happen can be substituted.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.Helpers
{
	public interface ITaskWrapper
    {
		Task Delay(int millisecondsDelay);
	}
}
