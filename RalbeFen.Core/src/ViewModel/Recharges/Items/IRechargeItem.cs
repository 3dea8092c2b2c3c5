/*
 * Empty marker interface; RechargeItem implements it without extra members.
 */
namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    public interface IRechargeItem
    {
    }
}
