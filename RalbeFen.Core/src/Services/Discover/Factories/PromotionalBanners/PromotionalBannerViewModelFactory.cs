/*
 * Maps a promotional banner onto its view model, copying the identifier, category, tabs, priority,
 * the text-darkness flag and the background image URL. The title and description are built with
 * the offer rich-text factory, and the config's action is turned into a command through the offer
 * action command factory. The banner itself is passed as the second argument to every factory
 * call.
 */
using RalbeFen.Core.Model.Discover.PromotionalBanner;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.PromotionalBanners
{
    public class PromotionalBannerViewModelFactory : IPromotionalBannerViewModelFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        readonly IMvxIoCProvider _mvxIoCProvider;

        public PromotionalBannerViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IOfferActionCommandFactory offerActionCommandFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _offerActionCommandFactory = offerActionCommandFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public PromotionalBannerViewModel Create(PromotionalBanner promotionalBanner)
        {
            // The view model is built through the MvvmCross container, so each banner gets its own
            // view model instance.
            var result = _mvxIoCProvider.IoCConstruct<PromotionalBannerViewModel>();
            result.Id = promotionalBanner.Uuid;
            result.OfferCategory = promotionalBanner.Config.Category;
            result.TabsWithThisOffer = promotionalBanner.Config.TabsWithThisOffer;
            result.Priority = promotionalBanner.Priority;
            result.IsTextDark = promotionalBanner.Config.IsTextDark;
            result.BackgroundImageUrl = promotionalBanner.Config.BackgroundImageUrl;
            result.Title = _offerRichTextFactory.CreateRichText(promotionalBanner.Config.Title, promotionalBanner);
            result.Description = _offerRichTextFactory.CreateRichText(promotionalBanner.Config.Description, promotionalBanner);
            // Unlike in the go-to tile factory, no link text shares this command and nothing after
            // it in Create reads it, so its position among the assignments can change freely.
            result.Command = _offerActionCommandFactory.Create(promotionalBanner.Config.Action, promotionalBanner);

            return result;
        }
    }
}
