/*
 * Gives offer view models a notifying Guid Id and a visibility analytics call. The call sends an
 * "offerVisibleInfo" event carrying the screen name and the offer id. The generic subclass adds a
 * typed Prepare step, which subclasses use to fill Id and their other properties before tracking.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public abstract class BaseChildOfferViewModel : BaseChildViewModel
    {
        private Guid _id;

        public Guid Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        /// <summary>
        /// Settable, so the owner can assign the screen name that each visibility event reports.
        /// </summary>
        public override string AnalyticsViewName { get; set; }

        public void TrackAnalyticsOnVisible()
        {
            TrackAnalyticsOnVisible(Id, AnalyticsViewName, AnalyticsService);
        }

        private static void TrackAnalyticsOnVisible(Guid idOffer, string analyticsViewName, IAnalyticsService analyticsService)
        {
            // Id starts as Guid.Empty, so an offer is never reported until a real id is assigned.
            if (idOffer == Guid.Empty)
                return;

            var offerId = idOffer.ToString();
            var analyticsParameters = new Dictionary<string, string>
            {
                {"screenName", analyticsViewName},
                {"offerId", offerId}
            };

            analyticsService.TrackInfo("offerVisibleInfo", analyticsParameters);
        }
    }

    /// <summary>
    /// Subclasses implement this to map their model into bindable properties.
    /// </summary>
    public abstract class BaseChildOfferViewModel<TParameter> : BaseChildOfferViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
