/*
 * Offer item whose button command can be replaced through ChangeButtonAction.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public interface IOfferButtonViewModel : IOfferItemViewModel
    {
        IMvxCommand ActionCommand { get; }
        void ChangeButtonAction(IMvxCommand mvxCommand);
    }
}
