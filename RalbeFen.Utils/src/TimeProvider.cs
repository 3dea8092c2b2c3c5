namespace RalbeFen.Utils;

/// <summary>
/// This class can be used to substitue naked guides to DateTime.Now or DateTime.UtcNow
/// in the code under the test.
/// </summary>
public abstract class TimeProvider
{
    /// <summary>
    /// Shared process-wide, so any assignment changes the clock for every caller until
    /// ResetToDefault runs.
    /// </summary>
    private static TimeProvider _current = DefaultTimeProvider.Instance;
    public static TimeProvider Current
    {
        get { return _current; }

        set
        {
            // A null provider is rejected here so Current never returns null to callers.
            _current = value ?? throw new ArgumentNullException("value");
        }
    }

    public static void ResetToDefault()
    {
        _current = DefaultTimeProvider.Instance;
    }
    /// <summary>
    /// Returns whole days between today and the date in either direction, so past and future dates
    /// both give a positive count.
    /// </summary>
    public static int RemainingDaysFromNow(DateTime? date)
    {
        // A missing date counts as zero remaining days.
        if (!date.HasValue)
        {
            return 0;
        }

        // Built from Now's parts to drop the time of day. Now is read three times, so a call
        // across midnight can mix two days' parts.
        DateTime todayDate = new DateTime(Current.Now.Year, Current.Now.Month, Current.Now.Day);

        TimeSpan dateDifference = todayDate.Subtract(date.Value);

        // Past and future dates give the same result. Example: today 10 March, date 7 March 18:00
        // gives 2.25 days, truncated to 2.
        return (int)Math.Abs(dateDifference.TotalDays);
    }

    public abstract DateTime Now { get; }
    public abstract DateTime Today { get; }
    public abstract DateTime UtcNow { get; }
}
