/*
 * Read-only history row whose four values, all strings, are set once in the constructor and shown
 * as given.
 */
namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    /// <summary>
    /// One row of the recharge history.
    /// </summary>
    public class RechargeItem : IRechargeItem
    {
        public string Description { get; }
        public string Date { get; }
        public string Amount { get; }
        public string Currency { get; }

        public RechargeItem(string description, string date, string amount, string currency)
        {
            Description = description;
            Date = date;
            Amount = amount;
            Currency = currency;
        }
    }
}
