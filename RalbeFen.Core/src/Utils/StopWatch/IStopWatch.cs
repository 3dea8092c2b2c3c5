/*
 * Abstracts a stopwatch: start, stop, running state and elapsed milliseconds.
 */
namespace RalbeFen.Core.Utils.StopWatch
{
    public interface IStopWatch
    {
        bool IsRunning { get; }
        long ElapsedMilliseconds { get; }
        void Start();
        void Stop();
    }
}
