/*
 * Discount data for a customer: numbers, billing cycle sequence number and the next discount's
 * before and from dates.
 */
namespace RalbeFen.Core.Model.Discount;

public class DiscountInfo
{
    public string CustomerId { get; set; }
    public IList<string> NumbersList { get; set; }
    public int BillingCycleSequenceNumber { get; set; }
    public DateTime NextDiscountBeforeDate { get; set; }
    public DateTime NextDiscountFromDate { get; set; }
}
