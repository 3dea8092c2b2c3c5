/*
 * Fetches the NbaContent document named by an item's slug and hands it to a text processor that
 * fills the item's text properties. Results come back as an Attempt, which is empty when the item
 * or slug is missing, no document is found, or the processor reports failure.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Sources.TelvilinDocument;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public class OfferDocumentItemService : IOfferDocumentItemService
    {
        private readonly IDocumentSource _documentSource;
        private readonly IOfferItemTextProcessor<NbaContent> _itemTextProcessor;

        public OfferDocumentItemService(IDocumentSource documentSource,
            IOfferItemTextProcessor<NbaContent> itemTextProcessor)
        {
            _documentSource = documentSource;
            _itemTextProcessor = itemTextProcessor;
        }

        public async Task<Attempt<TItemType>> GetDocumentAndFillItem<TItemType>(TItemType item) where TItemType : IOfferDocumentItem
        {
            var document = await GetDocument(item);

            // An empty document Attempt ends here, so the text processor is never called.
            if (!document.HasResult)
            {
                return new Attempt<TItemType>();
            }

            // On success the same item instance is returned, already changed by the processor; on
            // a false result the item may still have been partly changed.
            return _itemTextProcessor.FillTextProperties(item, document.Result)
                ? new Attempt<TItemType>(item)
                : new Attempt<TItemType>();
        }

        public async Task<Attempt<NbaContent>> GetDocument<TItemType>(TItemType item) where TItemType : IOfferDocumentItem
        {
            // A null item or empty slug returns an empty Attempt without any call to the source.
            if (item == null || string.IsNullOrEmpty(item.NbaFilledElementSlugName))
            {
                return new Attempt<NbaContent>();
            }

            return new Attempt<NbaContent>(await _documentSource.GetNbaContent(item.NbaFilledElementSlugName));
        }
    }
}
