/*
 * Exposes a Stopwatch through IStopWatch. Stop keeps the elapsed time, and a later Start resumes
 * counting from it, because no reset is offered.
 */
using System.Diagnostics;

namespace RalbeFen.Core.Utils.StopWatch
{
    public class StopWatchAdapter : IStopWatch
    {
        private readonly Stopwatch _stopwatch = new Stopwatch();

        public bool IsRunning => _stopwatch.IsRunning;

        public long ElapsedMilliseconds => _stopwatch.ElapsedMilliseconds;

        public void Start()
        {
            _stopwatch.Start();
        }

        public void Stop()
        {
            _stopwatch.Stop();
        }
    }
}
