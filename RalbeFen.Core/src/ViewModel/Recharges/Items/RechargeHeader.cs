namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    /// <summary>
    /// The header row of the recharge list.
    /// </summary>
    public class RechargeHeader : IRechargeItem
    {
    }
}
