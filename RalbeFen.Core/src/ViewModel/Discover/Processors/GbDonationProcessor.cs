/*
 * Fills a GbDonationOffer with values resolved from its NbaContent. The config holds keys: the two
 * number lists are looked up as string collections through the collection enricher. The counter
 * mode is text from the text processor, parsed into GBDonationShowingMode. The resulting
 * GbDonationInfo is written onto the same offer object, which is also returned.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class GbDonationProcessor : IGbDonationProcessor
    {
        private readonly IOfferTextProcessor<NbaContent> _textProcessor;
        private readonly IOfferCollectionContentEnricher<NbaContent> _collectionContentEnricher;

        public GbDonationProcessor(
            IOfferTextProcessor<NbaContent> textProcessor,
            IOfferCollectionContentEnricher<NbaContent> collectionContentEnricher)
        {
            _textProcessor = textProcessor;
            _collectionContentEnricher = collectionContentEnricher;
        }

        public GbDonationOffer ProcessNbaContent(GbDonationOffer gbDonationOffer)
        {
            // Overwrites any previously filled info on the same offer object, which is also
            // returned.
            gbDonationOffer.FilledDonationInfo =
                CreateNbaFilledInfo(gbDonationOffer.Config, gbDonationOffer.NbaContent);
            return gbDonationOffer;
        }

        private GbDonationInfo CreateNbaFilledInfo(GbDonationOfferConfig donationOfferConfig, NbaContent nbaContent)
        {
            // None is passed as the default for the counter-mode parse. ToList turns both
            // sequences into lists held by the info object.
            return new GbDonationInfo
            {
                MsisdnsAvailableForDonations = GetCollectionValue(donationOfferConfig
                    .GbDonationContent.GbDonationAvailableForMsisdns).ToList(),
                MsisdnsWithActivatedDonations = GetCollectionValue(donationOfferConfig
                    .GbDonationContent.GbDonationActivatedForMsisdns).ToList(),
                ShowGBDonationCounter = GetValue(donationOfferConfig.ShowGBDonationCounterText)
                    .ParseEnumValue<GBDonationShowingMode>(defaultValue: GBDonationShowingMode.None)
            };

            // A collection the enricher returns as null becomes an empty sequence, so both lists
            // are always non-null, though possibly empty.
            IEnumerable<string> GetCollectionValue(string key) =>
                _collectionContentEnricher.GetCollectionContentOrNull<string>(nbaContent, key) ?? Enumerable.Empty<string>();

            // Both local functions read nbaContent from the enclosing method. The only call site
            // never passes isZeroStringNullValue, so it stays false for the counter text.
            string GetValue(string value, bool isZeroStringNullValue = false) =>
                _textProcessor.GetText(nbaContent, value).MapNullAndEmptyValues(isZeroStringNullValue);
        }
    }
}
