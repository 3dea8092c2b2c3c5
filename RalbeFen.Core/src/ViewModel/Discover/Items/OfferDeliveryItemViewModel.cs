/*
 * Represents one selectable delivery address in the offer cart. Prepare copies its values from
 * OfferDeliveryItemArgs. The view binds to IsSelected, IsLastItem and IsNotTheOnlyAddress, which
 * the parent list sets after creation.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDeliveryItemViewModel : BaseChildViewModel<OfferDeliveryItemArgs>
    {
        private bool _isSelected;
        private bool _isLastItem;
        /// <summary>
        /// Starts true; the parent clears it only when this is the single address.
        /// </summary>
        private bool _isNotTheOnlyAddress = true;

        public string Address { get; set; }
        public AddressType AddressType { get; set; }
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
        public bool IsNotTheOnlyAddress
        {
            get => _isNotTheOnlyAddress;
            set => SetProperty(ref _isNotTheOnlyAddress, value);
        }
        public bool IsLastItem
        {
            get => _isLastItem;
            set => SetProperty(ref _isLastItem, value);
        }
        public IMvxCommand SelectCommand { get; private set; }

        public override void Prepare(OfferDeliveryItemArgs parameter)
        {
            Address = parameter.Address;
            AddressType = parameter.AddressType;
            IsSelected = parameter.IsSelected;
            // Wraps the parent's typed command so a tap passes this item to it; the parent then
            // checks this item and unchecks the rest.
            SelectCommand = new MvxCommand(() => parameter.SelectCommand.Execute(this));
        }
    }
}
