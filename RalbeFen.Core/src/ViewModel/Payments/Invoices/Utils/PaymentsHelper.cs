/*
 * Tells whether now falls within four days after a billing period start.
 */
using System;
using RalbeFen.Utils;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Utils
{
    public static class PaymentsHelper
    {
        public static bool IsInSafePeriod(DateTime? startBillingDate)
        {
            if (startBillingDate == null)
            {
                return false;
            }

            // Rounded to one decimal place. Example: a start 2.5 days ago gives -2.5, which is
            // true; a start date of null, a future start, or 0 all give false.
            var daysDiff = Math.Round(((DateTime)startBillingDate - TimeProvider.Current.Now).TotalDays, 1);

            return daysDiff < 0.0d && daysDiff >= -4.0d;
        }
    }
}
