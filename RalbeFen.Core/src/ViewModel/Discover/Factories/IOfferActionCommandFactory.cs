/*
 * Builds offer action commands in two forms. One is a parameterless asynchronous command from an
 * action item and a promotion. The other is an asynchronous command taking a string dictionary,
 * built from an offer button and an offer.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferActionCommandFactory
    {
        IMvxAsyncCommand Create(OfferActionItem actionItem, BasePromotion offer);
        MvxAsyncCommand<Dictionary<string, string>> Create(IOfferButton actionItem, Offer offer);
    }
}
