/*
 * Decides how many grid columns to use for recharge options from the number of items in the bound
 * collection.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Recharges
{
    public class RechargeOptionsEnumerableToGridColumnsCountConverter : MvxValueConverter<IEnumerable, int>
    {
        private const int MIN_OPTIONS_TO_SHOW_FOUR_IN_A_ROW = 7;
        private const int OPTIONS_COUNT_TO_SHOW_TWO_IN_A_ROW = 4;

        protected override int Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            // Count here is the MvvmCross extension for a non-generic IEnumerable, which walks the
            // sequence to count it.
            var actualOptionsCount = value.Count();

            // Worked cases: exactly 4 options give 2 columns, 0 to 3, 5 or 6 give 3, and 7 or more
            // give 4.
            return actualOptionsCount < MIN_OPTIONS_TO_SHOW_FOUR_IN_A_ROW
                ? actualOptionsCount == OPTIONS_COUNT_TO_SHOW_TWO_IN_A_ROW ? 2 : 3
                : 4;
        }
    }
}
