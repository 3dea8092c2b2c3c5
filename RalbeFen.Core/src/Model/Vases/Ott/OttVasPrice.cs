/*
 * One decimal price, flagged as main or not, with optional billing-cycle bounds.
 */
namespace RalbeFen.Core.Model.Vases.Ott
{
    public class OttVasPrice
    {
        public bool IsMainPrice { get; set; }
        public decimal PriceDecimal { get; set; }
        public int? FromBillingCycle { get; set; }
        public int? ToBillingCycle { get; set; }
    }
}
