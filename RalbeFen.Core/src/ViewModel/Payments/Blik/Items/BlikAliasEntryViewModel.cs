/*
 * One selectable BLIK alias row. Prepare stores the list item and shows its label as Name, and
 * selecting the row publishes a PaymentMethodSelectedMessage with this row as the sender so that
 * listeners can react. Setting IsSelected to false publishes nothing.
 */
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Blik.Items
{
    public class BlikAliasEntryViewModel : BaseChildViewModel<BlikAmListItem>, ISelectableViewModel
    {
        private readonly IMvxMessenger _messenger;
        private string _name;
        private bool _isSelected;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // The check reads the field instead of SetProperty's result, so every true
                // assignment publishes the message, even when the row was already selected.
                // SelectCommand therefore announces the selection again on each tap.
                SetProperty(ref _isSelected, value);
                if (_isSelected)
                {
                    _messenger.Publish(new PaymentMethodSelectedMessage(this, ""));
                }
            }
        }

        public MvxCommand SelectCommand { get; }
        public BlikAmListItem BlikAmListItem { get; private set; }

        public BlikAliasEntryViewModel(IMvxMessenger messenger)
        {
            _messenger = messenger;
            SelectCommand = new MvxCommand(() => IsSelected = true);
        }

        /// <summary>
        /// The item must not be null, because its BlikAmLabel is read straight away to fill Name.
        /// </summary>
        public override void Prepare(BlikAmListItem blikAmListItem)
        {
            BlikAmListItem = blikAmListItem;
            Name = BlikAmListItem.BlikAmLabel;
        }
    }
}
