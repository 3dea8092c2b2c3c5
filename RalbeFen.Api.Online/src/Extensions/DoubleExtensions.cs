/*
 * Converts a double to decimal through Convert.ToDecimal, which throws OverflowException for NaN,
 * infinities or out-of-range values.
 */
using System;

namespace RalbeFen.Api.Online.Extensions
{
    public static class DoubleExtensions
    {
        public static decimal ToDecimal(this double value)
        {
            return Convert.ToDecimal(value);
        }
    }
}
