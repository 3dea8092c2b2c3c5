/*
 * Provides a replaceable ambient clock: code reads TimeProvider.Current, which starts as the
 * system clock, refuses null and can be restored with ResetToDefault.
 */
using System;

namespace RalbeFen.Core.Utils
{
    public abstract class TimeProvider
    {
        private static TimeProvider _current = DefaultTimeProvider.Instance;

        public static TimeProvider Current
        {
            get { return _current; }
            set { _current = value ?? throw new ArgumentNullException(nameof(value)); }
        }

        public static void ResetToDefault()
        {
            _current = DefaultTimeProvider.Instance;
        }

        public abstract DateTime Now { get; }
        public abstract DateTime Today { get; }
        public abstract DateTime UtcNow { get; }

        public static int RemainingsDaysFromNow(DateTime? date)
        {
            if (!date.HasValue)
                return 0;
            var now = new DateTime(Current.Now.Year, Current.Now.Month, Current.Now.Day);
            var timespanRemaining = now.Subtract(date.Value);
            // Taking the absolute value makes past and future dates count alike, and the cast
            // truncates, so a date 2.5 days from today's midnight gives 2.
            return (int)Math.Abs(timespanRemaining.TotalDays);
        }
    }
}
