/*
 * Checks day counting against a clock pinned through the static TimeProvider.Current.
 */
using TimeProvider = RalbeFen.Utils.TimeProvider;
using Xunit;

namespace RalbeFen.Tests;

public class TimeProviderTests
{
    private sealed class FixedTimeProvider(DateTime now) : TimeProvider
    {
        public override DateTime Now => now;
        public override DateTime Today => now.Date;
        public override DateTime UtcNow => now;
    }

    [Fact]
    public void RemainingDaysFromNow_CountsWholeDaysInEitherDirection_AndZeroForNoDate()
    {
        // Current is global state, so the finally block restores the default for the tests that
        // follow.
        TimeProvider.Current = new FixedTimeProvider(new DateTime(2024, 3, 10, 15, 0, 0));
        try
        {
            // Now is 10 March 15:00: a date 2 days 21 hours back gives 2, and midnight five
            // calendar days ahead gives 5.
            Assert.Equal(2, TimeProvider.RemainingDaysFromNow(new DateTime(2024, 3, 7, 18, 0, 0)));
            Assert.Equal(5, TimeProvider.RemainingDaysFromNow(new DateTime(2024, 3, 15)));
            Assert.Equal(0, TimeProvider.RemainingDaysFromNow(null));
        }
        finally
        {
            TimeProvider.ResetToDefault();
        }
    }
}
