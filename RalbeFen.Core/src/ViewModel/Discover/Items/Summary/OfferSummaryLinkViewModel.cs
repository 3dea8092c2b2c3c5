/*
 * Pairs one summary link from the offer config with an async command assigned by whoever creates
 * it.
 */
using RalbeFen.Core.Model.Discover.Config.Summary;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryLinkViewModel : BaseViewModel
    {
        public OfferLink Link { get; set; }
        public IMvxAsyncCommand ActionCommand { get; set; }
    }
}
