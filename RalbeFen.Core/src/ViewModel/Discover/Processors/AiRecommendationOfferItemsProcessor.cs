/*
 * Expands offers that carry AI recommendations into one device item per recommendation. Process
 * lazily walks the offers and hands each offer that has a first recommendation to the base item
 * processing. In a device selection, the first recommendation-device item serves as a template: it
 * is cloned once per recommendation, its texts are filled by the text processor, and the ghost
 * item is kept last. Offers are yielded as the same instances, changed in place, and only as the
 * result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.TextUtils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class AiRecommendationOfferItemsProcessor : BaseOfferItemsProcessor<AiRecommendation>
    {
        private readonly IOfferTextProcessor<AiRecommendation> _offerTextProcessor;
        
        public AiRecommendationOfferItemsProcessor(
            IOfferTextProcessor<AiRecommendation> offerTextProcessor,
            IOfferItemTextProcessor<AiRecommendation> offerItemTextProcessor) 
            : base(offerTextProcessor, offerItemTextProcessor)
        {
            _offerTextProcessor = offerTextProcessor;
        }

        public override IEnumerable<Core.Model.Discover.Offers.Offer> Process(IEnumerable<Core.Model.Discover.Offers.Offer> offers)
        {
            foreach (var offer in offers)
            {
                // The null-conditional call plus FirstOrDefault covers both a null and an empty
                // Recommendations list; only the first entry decides whether the offer is
                // processed.
                var aiRecommendation = offer.Recommendations?.FirstOrDefault();
                if (aiRecommendation == null)
                {
                    yield return offer;
                    continue;
                }

                ProcessInternalItems(offer, aiRecommendation);
                
                yield return offer;
            }
        }

        protected override void ProcessDeviceSelection(OfferDeviceSelection deviceSelection, Core.Model.Discover.Offers.Offer offer)
        {
            if (offer.Recommendations?.FirstOrDefault() == null)
            {
                return;
            }

            ProcessDeviceItems(deviceSelection, offer.Recommendations);
        }
        
        private void ProcessDeviceItems(OfferDeviceSelection offerDeviceSelection, IEnumerable<AiRecommendation> recommendationsList)
        {
            var newDeviceDetails = new List<OfferStandardDevice>();
            // The ghost item is taken out first and appended again at the end, so it follows the
            // generated items. For example, [A, R1, G, R2] with three recommendations becomes [A,
            // S1, S2, S3, G].
            var ghostItem = offerDeviceSelection.Items.FirstOrDefault(item => item is OfferGhostDeviceItem);
            if (ghostItem != null)
            {
                offerDeviceSelection.Items.Remove(ghostItem);
            }

            // Only the first recommendation device serves as a template. The loop breaks before
            // the list is changed, and any further recommendation devices are dropped by RemoveAll
            // below.
            foreach (var deviceItem in offerDeviceSelection.Items)
            {
                if (deviceItem is OfferRecommendationDevice offerRecommendationDevice)
                {
                    newDeviceDetails.AddRange(CreateDetailsFromRecommendations(recommendationsList, offerRecommendationDevice));
                    break;
                }
            }
            offerDeviceSelection.Items.RemoveAll(detail => detail is OfferRecommendationDevice);
            offerDeviceSelection.Items.AddRange(newDeviceDetails);
            
            offerDeviceSelection.Items.AddIfNotNull(ghostItem);
        }

        private IEnumerable<OfferStandardDevice> CreateDetailsFromRecommendations(
            IEnumerable<AiRecommendation> recommendations,
            BaseOfferDevice offerDeviceItem)
        {
            // Title and Description are copied for each recommendation before filling. Photo must
            // be non-null because its Url is read directly. Action is reused from the template as
            // is.
            return recommendations.Select(recommendation => 
            {
                var title = offerDeviceItem.Title?.Copy();
                var description = offerDeviceItem.Description?.Copy();

                return new OfferStandardDevice
                {
                    Title = _offerTextProcessor.FillRichText(recommendation, title),
                    Description = _offerTextProcessor.FillRichText(recommendation, description),
                    Photo = new Core.Model.Discover.Offers.Config.OfferPhoto
                    {
                        Url = _offerTextProcessor.GetText(recommendation, offerDeviceItem.Photo.Url),
                        PhotoType = offerDeviceItem.Photo.PhotoType
                    },
                    MessageTitle = _offerTextProcessor.GetText(recommendation, offerDeviceItem.MessageTitle),
                    Body = _offerTextProcessor.GetText(recommendation, offerDeviceItem.Body),
                    Address = _offerTextProcessor.GetText(recommendation, offerDeviceItem.Address),
                    Action = offerDeviceItem.Action
                };
            });
        }
    }
}
