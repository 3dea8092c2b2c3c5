using System;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class DataConverterHelpers
    {
        /// <summary>
        /// Gets the percent value from remaining value in comparison to initial value.
        /// </summary>
        /// <param name="remainingValue">The remaining value: one of a pair of mathematically required parameters.</param>
        /// <param name="initialValue">The initial value: one of a pair of mathematically required parameters.</param>
        /// <returns>Percent value from remaining value if its greater than 0 in comparison to initial value</returns>
        public static int GetRemainingValueInPercent(long remainingValue, long initialValue)
        {
            // A zero or negative value on either side gives 0, which also avoids dividing by zero.
            if (remainingValue <= 0 || initialValue <= 0)
            {
                return 0;
            }

            // Values above the initial amount are clamped to 100.
            if (remainingValue > initialValue)
            {
                return 100;
            }

            // Rounded to the nearest whole percent, for example 1 of 3 gives 33.
            return (int)Math.Round((double)remainingValue / initialValue * 100);
        }
    }
}
