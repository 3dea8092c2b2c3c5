/*
 * One recharge amount. Its description values are init properties fixed after construction. A
 * selection flag raises change notifications, and a select command is assigned from outside.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount
{
    /// <summary>
    /// A selectable recharge amount of a tab.
    /// </summary>
    public class RechargeAmountOptionItem : MvxNotifyPropertyChanged
    {
        private bool _isSelected;

        public string Id { get; init; }
        public bool IsConfiguredAsDefault { get; init; }
        public string BonusDescription { get; init; }
        public string ValuePresentationText { get; init; }
        public string SelectedValuePresentationHeaderText { get; init; }
        public int Value { get; init; }
        public RichText ValueDescription { get; init; }

        /// <summary>
        /// Only this property notifies; the init values never change, so bindings need no updates
        /// for them.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// Has a public setter because the owner supplies the command after creating the item.
        /// </summary>
        public IMvxCommand SelectCommand { get; set; }
    }
}
