/*
 * Plugs satisfaction polls into the shared collection-offer service. It hands the poll tile
 * factory and document service to the base and defines the per-poll Process step.
 */
using RalbeFen.Core.Model.Discover.SatisfactionPoll;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover
{
    public class SatisfactionPollService : BaseCollectionOfferService<SatisfactionPoll, SatisfactionPollTileViewModel>,
        ISatisfactionPollService
    {
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;

        public SatisfactionPollService(
            IOfferTileViewModelFactory<SatisfactionPoll, SatisfactionPollTileViewModel> factory,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor) : base(factory, documentService)
        {
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// A poll without NBA content returns true and is left untouched. A poll with content has
        /// its config text filled by the processor, and the processor's result is returned.
        /// </summary>
        protected override bool Process(SatisfactionPoll satisfactionPoll) =>
            satisfactionPoll.NbaContent == null ||
            _offerItemTextProcessor.FillTextProperties(satisfactionPoll.Config, satisfactionPoll.NbaContent);
    }
}
