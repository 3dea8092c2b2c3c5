/*
 * An offer tile whose details command opens FillableOfferDetailsViewModel instead of the default
 * details view, with the same click tracking.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class FillableOfferViewModel : OfferViewModel
    {
        protected override void InitializeCommands()
        {
            // Runs from the OfferViewModel constructor. Offer must be set before the command
            // executes, since its Code and Name are read.
            NavigateToDetailsCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackTileClick("offerDetails", "DiscoverView", new Dictionary<string, string>{{ "offerId", Id.ToString() }, { "offerCode", Offer.Code }, { "offerName", Offer.Name }});
                await NavigationService.Navigate<FillableOfferDetailsViewModel, System.Guid>(Id);
            });
        }
    }
}
