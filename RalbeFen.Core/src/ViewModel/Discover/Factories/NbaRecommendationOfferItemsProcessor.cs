/*
 * Fits an offer's config to its NbaContent, and returns the offer unchanged when that content is
 * null. Header, device and summary sections go to the base-class helpers, and other section types
 * are left as they are. The helpers fill string properties from the content, and they remove any
 * section or item whose text can't be resolved. The loop walks a copy of the section list because
 * the device and summary helpers remove sections from the live list.
 */
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.Discover.Config.Summary;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Factories;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class NbaRecommendationOfferItemsProcessor : OfferItemsProcessor<NbaContent>
    {
        public NbaRecommendationOfferItemsProcessor(IOfferTextProcessor<NbaContent> offerTextProcessor) : base(
            offerTextProcessor)
        {
        }

        public override Offer Process(Offer offer)
        {
            var nbaContent = offer.NbaContent;
            if (nbaContent == null)
            {
                return offer;
            }

            // Modifying a List while a foreach runs over it throws, so iterate a snapshot while
            // the helpers remove from offer.Config.Items.
            foreach (var offerSection in offer.Config.Items.ToList())
            {
                var offerHeader = offerSection as OfferHeader;
                if (offerHeader != null)
                {
                    // Only the header's items can be removed here; the header section itself stays
                    // even when it ends up empty.
                    ProcessHeader(nbaContent, offerHeader);
                    continue;
                }

                var offerDevice = offerSection as OfferDevice;
                if (offerDevice != null)
                {
                    ProcessDevice(nbaContent, offerDevice, offer.Config.Items);
                    continue;
                }

                var offerSummary = offerSection as OfferSummary;
                if (offerSummary != null)
                {
                    ProcessSummary(nbaContent, offerSummary, offer.Config.Items);
                }
            }

            return offer;
        }

        /// <summary>
        /// Fills the device's own strings first, which can remove the device from offerSections,
        /// then resolves each detail and each detail's options.
        /// </summary>
        private void ProcessDevice(NbaContent recommendation, OfferDevice offerDevice,
            List<IOfferSection> offerSections)
        {
            ProcessDeviceHeader(recommendation, offerDevice, offerSections);
            // RecommendationOfferDeviceDetail entries are not filled or removed. The snapshot is
            // taken before the Where filter so that removals from offerDevice.Items don't disturb
            // the enumeration.
            var offerDetails = offerDevice.Items
                .ToList()
                .Where(detail => !(detail is RecommendationOfferDeviceDetail));
            foreach (var offerDeviceDetail in offerDetails)
            {
                FillStringPropertiesOrRemoveItem(offerDevice.Items, offerDeviceDetail, recommendation);
                var offerDetailOptions = offerDeviceDetail.Options.ToList();
                foreach (var offerDetailOption in offerDetailOptions)
                {
                    FillStringPropertiesOrRemoveItem(offerDeviceDetail.Options, offerDetailOption, recommendation);
                }
            }

            // A device keeps its place while any detail remains, including an unprocessed
            // RecommendationOfferDeviceDetail.
            if (!offerDevice.Items.Any())
            {
                offerSections.Remove(offerDevice);
            }
        }
    }
}
