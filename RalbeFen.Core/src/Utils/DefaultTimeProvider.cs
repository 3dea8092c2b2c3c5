/*
 * Supplies the system clock's local time, date and UTC time as the default clock that
 * TimeProvider.Current starts with and resets to.
 */
using System;

namespace RalbeFen.Core.Utils
{
    public class DefaultTimeProvider : TimeProvider
    {
        public static DefaultTimeProvider Instance { get; } = new DefaultTimeProvider();

        public override DateTime Now => DateTime.Now;

        public override DateTime Today => DateTime.Today;

        public override DateTime UtcNow => DateTime.UtcNow;
    }
}
