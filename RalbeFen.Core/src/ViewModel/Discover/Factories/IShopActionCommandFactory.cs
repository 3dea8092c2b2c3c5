/*
 * Creates an asynchronous shop command from an offer action item and a promotion.
 */
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinPromotion;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IShopActionCommandFactory
    {
        IMvxAsyncCommand Create(OfferActionItem actionItem, BasePromotion offer);
    }
}
