/*
 * Wraps a RechargeNumber for a selectable list. IsSelected raises change notifications.
 * IsRemovable and both commands are plain settable properties that the owner fills in after
 * construction.
 */
using RalbeFen.Core.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    /// <summary>
    /// A saved or account number on the change-number list; only saved numbers are removable.
    /// </summary>
    public class RechargeNumberSelectableItem : MvxNotifyPropertyChanged, IRemovableItem
    {
        private bool _isSelected;

        public RechargeNumber RechargeNumber { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool IsRemovable { get; set; }

        public IMvxAsyncCommand SelectCommand { get; set; }

        /// <summary>
        /// Typed on IRemovableItem, so the command receives the row to delete through the shared
        /// interface.
        /// </summary>
        public IMvxAsyncCommand<IRemovableItem> DeleteCommand { get; set; }

        public RechargeNumberSelectableItem(RechargeNumber rechargeNumber)
        {
            RechargeNumber = rechargeNumber;
        }
    }
}
