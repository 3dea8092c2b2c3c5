/*
 * Counts whole days from TimeProvider.Current.Now until a given date, returning a parameterless
 * Attempt for a null or past date.
 */
using System;
using RalbeFen.Utils;

namespace RalbeFen.Core.Utils.Helpers
{
    public class DateTimeHelpers : IDateTimeHelpers
    {
        public Attempt<int> TryGetDaysUntil(DateTime? dateTime)
        {
            if (!dateTime.HasValue)
            {
                return new Attempt<int>();
            }
            
            // Days truncates toward zero, so 36 hours ahead gives 1 and 12 hours ago gives 0,
            // which passes the check below.
            var days = (dateTime - TimeProvider.Current.Now)?.Days;
            
            if (days < 0)
            {
                return new Attempt<int>();
            }

            return new Attempt<int>(days.Value);
        }
    }
}
