/*
 * Maps a billing account to a payment account category by testing its flags in a fixed order, and
 * the first match wins.
 */
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Sources.Payment.Factory
{
    public static class PaymentAccountTypeMapping
    {
        public static PaymentAccountType GetPaymentAccountType(this BillingAccount billingAccount)
        {
            // This check comes first, so a postpaid account that is also flagged Magnum or Fix
            // still maps to Mobile.
            if (billingAccount.IsPostpaid)
            {
                return PaymentAccountType.Mobile;
            }

            if (billingAccount.IsMagnum)
            {
                return PaymentAccountType.Magnum;
            }

            if (billingAccount.IsFix || billingAccount.IsConvergent)
            {
                return PaymentAccountType.Fix;
            }

            return PaymentAccountType.Mobile;
        }
    }
}
