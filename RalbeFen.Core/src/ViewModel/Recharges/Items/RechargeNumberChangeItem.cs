/*
 * A list item that pairs a display name with an async command supplied by its creator. The name
 * raises change notifications, while the command is fixed at construction.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    public class RechargeNumberChangeItem : MvxNotifyPropertyChanged, IRechargeItem
    {
        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public IMvxAsyncCommand SelectCommand { get; }

        public RechargeNumberChangeItem(string name, IMvxAsyncCommand selectCommand)
        {
            Name = name;
            SelectCommand = selectCommand;
        }
    }
}
