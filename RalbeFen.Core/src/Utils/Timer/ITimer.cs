/*
 * Mirrors a subset of System.Timers.Timer: Enabled, Interval, the Elapsed event, Start, Stop and
 * Dispose.
 */
using System.Timers;

namespace RalbeFen.Core.Utils.Timer
{
    public interface ITimer
    {
        bool Enabled { get; set; }
        double Interval { get; set; }
        event ElapsedEventHandler Elapsed;
        void Start();
        void Stop();
        void Dispose();
    }
}
