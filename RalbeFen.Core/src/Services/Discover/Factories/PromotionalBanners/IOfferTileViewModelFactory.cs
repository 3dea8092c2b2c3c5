/*
 * Declares a generic factory that maps one promotion of type TOffer to a tile view model of type
 * TViewModel, each constrained to its base type.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.Base;

namespace RalbeFen.Core.Services.Discover.Factories.PromotionalBanners
{
    public interface IOfferTileViewModelFactory<TOffer, TViewModel> where TOffer : BasePromotion where TViewModel : IOfferTileViewModel
    {
        TViewModel Create(TOffer offer);
    }
}
