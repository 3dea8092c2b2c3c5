/*
 * Declares a day count toward a nullable date, returned inside an Attempt.
 */
using System;

namespace RalbeFen.Core.Utils.Helpers
{
    public interface IDateTimeHelpers
    {
        Attempt<int> TryGetDaysUntil(DateTime? dateTime);
    }
}
