/*
 * Applies the shared collection-offer service to promotional banners. It uses the dedicated banner
 * view-model factory and a per-banner Process step that copies NBA text into the banner config.
 */
using RalbeFen.Core.Model.Discover.PromotionalBanner;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover
{
    public class PromotionalBannerService : BaseCollectionOfferService<PromotionalBanner, PromotionalBannerViewModel>, IPromotionalBannerService
    {
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;

        public PromotionalBannerService(IPromotionalBannerViewModelFactory promotionalBannerViewModelFactory,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor) : base(promotionalBannerViewModelFactory, documentService)
        {
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// Banners with no NBA content yield true and keep their config as it is. The rest return
        /// whatever FillTextProperties reports.
        /// </summary>
        protected override bool Process(PromotionalBanner banner) =>
            banner.NbaContent == null ||
            _offerItemTextProcessor.FillTextProperties(banner.Config, banner.NbaContent);
    }
}
