/*
 * Interface forms of Task.Delay overloads and Task.Run, so implementations can be substituted.
 */
namespace RalbeFen.Utils.Interfaces;

public interface ITaskAdapter
{
    Task Delay(int millisecondsDelay);
    Task Delay(int millisecondsDelay, CancellationToken cancellationToken);
    Task Delay(TimeSpan delay, CancellationToken cancellationToken);
    Task Run(Func<Task> function);
}
