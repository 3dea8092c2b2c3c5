/*
 * Carries the values an OfferDeliveryItemViewModel copies in Prepare: the combined address text,
 * its type, the initial check state and the parent's selection command.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDeliveryItemArgs : IBaseArgs
    {
        public string Address { get; init; }
        public AddressType AddressType { get; init; }
        public bool IsSelected { get; init; }
        public IMvxCommand<OfferDeliveryItemViewModel> SelectCommand { get; init; }
    }
}
