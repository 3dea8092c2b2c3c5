/*
 * Fills an offer's configured sections with data from its AI recommendations. Process walks a
 * snapshot of the section list and dispatches by section type. Header and summary sections receive
 * only the first recommendation, while device sections receive the whole list. For a device
 * section, the first recommendation-backed detail serves as a template that is cloned once per
 * recommendation, with every text field run through the injected text processor to substitute
 * placeholders. Sections are changed in place, and the same Offer instance is returned.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Model.Discover.Config.Summary;
using RalbeFen.Core.Model.Discover.Config;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class AiRecommendationOfferItemsProcessor : OfferItemsProcessor<AiRecommendation>
    {
        /// <summary>
        /// The same processor the base class receives; it is kept here to resolve placeholders in
        /// the cloned device details and options.
        /// </summary>
        private readonly IOfferTextProcessor<AiRecommendation> _offerTextProcessor;

        public AiRecommendationOfferItemsProcessor(IOfferTextProcessor<AiRecommendation> offerTextProcessor) : base(offerTextProcessor)
        {
            _offerTextProcessor = offerTextProcessor;
        }

        public override Offer Process(Offer offer)
        {
            // A null or empty Recommendations list leaves the offer untouched, so each handler
            // below can rely on having at least one recommendation.
            var firstRecommendation = offer.Recommendations?.FirstOrDefault();
            if (firstRecommendation == null)
            {
                return offer;
            }

            // Enumerating a copy lets the handlers, which receive the live Config.Items list,
            // modify it without invalidating this loop.
            var sections = offer.Config.Items.ToList();
            foreach (var offerSection in sections)
            {
                // Sections of any other type are left as they are.
                switch (offerSection)
                {
                    case OfferHeader header:
                        ProcessHeader(firstRecommendation, header);
                        break;
                    case OfferDevice device:
                        ProcessDevice(offer.Recommendations, device, offer.Config.Items);
                        break;
                    case OfferSummary summary:
                        ProcessSummary(firstRecommendation, summary, offer.Config.Items);
                        break;
                }
            }

            return offer;
        }

        private void ProcessDevice(IEnumerable<AiRecommendation> recommendations, OfferDevice offerDevice,
            List<IOfferSection> offerSections)
        {
            // Materialized once so the sequence is not re-enumerated for the header and again for
            // each detail.
            var recommendationsList = recommendations.ToList();
            var firstRecommendation = recommendationsList.FirstOrDefault();

            if (firstRecommendation == null)
            {
                return;
            }

            // The header step runs before the details are rebuilt.
            ProcessDeviceHeader(firstRecommendation, offerDevice, offerSections);
            ProcessDeviceItems(offerDevice, recommendationsList);
        }

        private void ProcessDeviceItems(OfferDevice offerDevice, IEnumerable<AiRecommendation> recommendationsList)
        {
            var newDetails = new List<RecommendationOfferDeviceDetail>();
            // Only the first recommendation detail is used as the template; the break skips any
            // later ones.
            foreach (var detail in offerDevice.Items)
            {
                if (detail is RecommendationOfferDeviceDetail recommendationOfferDeviceDetail)
                {
                    // AddRange enumerates the lazy Select immediately, so the template is read
                    // before RemoveAll below deletes it.
                    newDetails.AddRange(CreateDetailsFromRecommendations(recommendationsList, recommendationOfferDeviceDetail));
                    break;
                }
            }

            // Every recommendation detail, template included, is removed, and the generated ones
            // are appended at the end. For example, items [A, T1, T2] with three recommendations
            // become [A, R1, R2, R3]. If there is no template, nothing is generated and nothing is
            // removed.
            offerDevice.Items.RemoveAll(detail => detail is RecommendationOfferDeviceDetail);
            offerDevice.Items.AddRange(newDetails);
        }

        private IEnumerable<RecommendationOfferDeviceDetail> CreateDetailsFromRecommendations(IEnumerable<AiRecommendation> recommendations, IOfferDeviceDetail offerDeviceDetail)
        {
            // Produces one detail per recommendation, in input order. Name and Photo.Url get their
            // placeholders filled for that recommendation, and PhotoType is copied. The template's
            // Photo must not be null.
            return recommendations.Select(recommendation => new RecommendationOfferDeviceDetail
            {
                Name = _offerTextProcessor.GetText(recommendation, offerDeviceDetail.Name),
                Photo = new OfferPhoto
                {
                    Url = _offerTextProcessor.GetText(recommendation, offerDeviceDetail.Photo.Url),
                    PhotoType = offerDeviceDetail.Photo.PhotoType
                },
                Options = CreateOptions(recommendation, offerDeviceDetail).ToList()
            });
        }

        /// <summary>
        /// Yields a fresh copy of each template option, with its texts resolved for one
        /// recommendation; HexColor and Action are copied unchanged. The cases are tested in order,
        /// so an option matching several patterns takes the first. Options of any other type are
        /// dropped.
        /// </summary>
        private IEnumerable<IOfferDeviceOption> CreateOptions(AiRecommendation recommendation, IOfferDeviceDetail offerDeviceDetail)
        {
            foreach (var option in offerDeviceDetail.Options)
            {
                switch (option)
                {
                    case OfferDeviceColorOption colorOption:
                        yield return new OfferDeviceColorOption
                        {
                            HexColor = colorOption.HexColor,
                            Text = _offerTextProcessor.GetText(recommendation, colorOption.Text),
                            Description = _offerTextProcessor.GetText(recommendation, colorOption.Description)
                        };
                        break;
                    case OfferDeviceOption deviceOption:
                        yield return new OfferDeviceOption
                        {
                            Text = _offerTextProcessor.GetText(recommendation, deviceOption.Text),
                            Description = _offerTextProcessor.GetText(recommendation, deviceOption.Description)
                        };
                        break;
                    case OfferDeviceActionOption deviceActionOption:
                        yield return new OfferDeviceActionOption
                        {
                            Text = _offerTextProcessor.GetText(recommendation, deviceActionOption.Text),
                            MessageTitle = _offerTextProcessor.GetText(recommendation, deviceActionOption.MessageTitle),
                            Body = _offerTextProcessor.GetText(recommendation, deviceActionOption.Body),
                            Address = _offerTextProcessor.GetText(recommendation, deviceActionOption.Address),
                            Action = deviceActionOption.Action
                        };
                        break;
                }
            }
        }
    }
}
