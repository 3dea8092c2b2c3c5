/*
 * Holds the title, description, button text and command for an offer card, all set by whoever
 * builds it.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferCardWithButtonItemViewModel : BaseChildViewModel, IOfferItemViewModel
{
    public RichText Title { get; set; }

    public RichText Description { get; set; }

    public string ButtonText { get; set; }

    public IMvxAsyncCommand Command { get; set; }
}
