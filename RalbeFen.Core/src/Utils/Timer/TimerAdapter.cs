/*
 * Exposes a System.Timers.Timer through ITimer, so callers can use a replaceable timer. Handlers
 * added to Elapsed are attached directly to the inner timer. They run on a thread pool thread and,
 * by default, repeat every Interval milliseconds.
 */
using System.Timers;

namespace RalbeFen.Core.Utils.Timer
{
    public class TimerAdapter : ITimer
    {
        private readonly System.Timers.Timer _timer = new System.Timers.Timer();

        public bool Enabled
        {
            get => _timer.Enabled;
            set => _timer.Enabled = value;
        }

        public double Interval
        {
            get => _timer.Interval;
            set => _timer.Interval = value;
        }

        public event ElapsedEventHandler Elapsed
        {
            add => _timer.Elapsed += value;
            remove => _timer.Elapsed -= value;
        }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        public void Dispose()
        {
            // After this call the inner timer must not be started again.
            _timer.Dispose();
        }
    }
}
