/*
 * Turns an API discount into DiscountInfo by copying its fields and computing which billing cycle
 * the discount falls in, counted from the first login.
 */
using RalbeFen.Api.Online.Model.Discounts;
using RalbeFen.Core.Model.Discount;

namespace RalbeFen.Core.Sources.Discounts.Factories;

public class DiscountInfoFactory : IDiscountInfoFactory
{
    public DiscountInfo CreateDiscountInfo(RalbeFen.Api.Online.Model.Discounts.Discount discount)
    {
        return new DiscountInfo
        {
            NumbersList = discount.Services,
            NextDiscountBeforeDate = discount.BillingCycleNearestEnd,
            NextDiscountFromDate = discount.BillingCycleNearestStart,
            CustomerId = discount.CustomerId,
            BillingCycleSequenceNumber = CalculateDiscountBillingCycleSequenceNumber(discount)
        };
    }

    /// <summary>
    /// Counts the months between the first login and the nearest cycle start, minus one when the
    /// login day is on or after the start day. For example, a first login of 10 March 2023 and a
    /// start of 15 May 2024 give 2 + 12 = 14, with no decrement because 10 &lt; 15. A login on the
    /// 20th gives 13.
    /// </summary>
    private static int CalculateDiscountBillingCycleSequenceNumber(RalbeFen.Api.Online.Model.Discounts.Discount discount)
    {
        var decreaseYearNumber = discount.FirstLoginDateTime.Day < discount.BillingCycleNearestStart.Day;
        var yearNumberDifference = discount.BillingCycleNearestStart.Date.Year - discount.FirstLoginDateTime.Year;
        var billingCycleSequence = (discount.BillingCycleNearestStart.Date.Month - discount.FirstLoginDateTime.Month) + yearNumberDifference * 12;

        if (!decreaseYearNumber)
        {
            billingCycleSequence--;
        }

        return billingCycleSequence;
    }
}
