/*
 * Declares how a collection of promotions becomes offer tile view models, taking consent info and
 * the calling view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover
{
    public interface ICollectionOfferService
    {
        Task<IEnumerable<IOfferTileViewModel>> GetOffers(IEnumerable<BasePromotion> promotions, ConsentInfo consentInfo, BaseViewModel viewModel);
    }

    /// <summary>
    /// The generic form adds no members and, unlike ISingleOfferService, puts no constraint on
    /// TOffer.
    /// </summary>
    public interface ICollectionOfferService<TOffer> : ICollectionOfferService
    {
    }
}
