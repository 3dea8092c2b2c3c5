using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    /// <summary>
    /// The row with the number to recharge and the command that changes it.
    /// </summary>
    public class RechargeNumberItem : IRechargeItem
    {
        public RechargeNumber Number { get; }
        public bool IsChangeNumberVisible { get; }
        public IMvxAsyncCommand ChangeNumberCommand { get; }

        public RechargeNumberItem(RechargeNumber number, bool isChangeNumberVisible, IMvxAsyncCommand changeNumberCommand)
        {
            Number = number;
            IsChangeNumberVisible = isChangeNumberVisible;
            ChangeNumberCommand = changeNumberCommand;
        }
    }
}
