/*
 * Turns offers that carry NBA content into display-ready offers by filling template text from the
 * recommendation JSON. Process passes offers without NbaContent through unchanged. When the first
 * nested token of ContentJson is an array whose text mentions serviceNumber, the offer is replaced
 * by one clone per recommendation whose service number matches a product of the active user.
 * Otherwise the offer is handed to ProcessInternalItems with the whole content. The base-class
 * hooks ProcessDeviceSelection and ProcessItem add handling for device selections and
 * GB-for-MSISDN items, and every result is yielded lazily, so nothing runs until enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Users;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationOfferItemsProcessor : BaseOfferItemsProcessor<NbaContent>
    {
        /// <summary>
        /// SERVICE_NUMBER_KEY is the placeholder form given to the text processor. SERVICE_NUMBER
        /// is the bare key, used only for a substring test on the array's JSON text.
        /// </summary>
        private const string SERVICE_NUMBER_KEY = "{serviceNumber}";
        private const string SERVICE_NUMBER = "serviceNumber";

        private readonly IOfferCollectionContentEnricher<NbaContent> _offerCollectionContentEnricher;
        private readonly IUserService _userService;
        private readonly IOfferJsonSerializerService _offerJsonSerializerService;

        public NbaRecommendationOfferItemsProcessor(IOfferTextProcessor<NbaContent> offerTextProcessor,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor,
            IOfferCollectionContentEnricher<NbaContent> offerCollectionContentEnricher,
            IUserService userService,
            IOfferJsonSerializerService offerJsonSerializerService)
            : base(offerTextProcessor, offerItemTextProcessor)
        {
            _offerCollectionContentEnricher = offerCollectionContentEnricher;
            _userService = userService;
            _offerJsonSerializerService = offerJsonSerializerService;
        }

        public override IEnumerable<Offer> Process(IEnumerable<Offer> offers)
        {
            foreach (var offer in offers)
            {
                var nbaContent = offer.NbaContent;
                if (nbaContent == null)
                {
                    yield return offer;
                    continue;
                }
                // Takes the first child of ContentJson and then that child's first child. For an
                // object such as {"recs":[{...},{...}]}, the first child is the property "recs"
                // and its first child is the array.
                var recommendationsArray = nbaContent.ContentJson?.FirstOrDefault()?.FirstOrDefault();
                // This is a plain substring test on the serialized array, so "serviceNumber"
                // appearing anywhere in it, even inside a value, selects the cloning path.
                if (recommendationsArray is not { Type: JTokenType.Array } || !recommendationsArray.ToString().Contains(SERVICE_NUMBER))
                {
                    ProcessInternalItems(offer, nbaContent);
                    yield return offer;
                    continue;
                }

                // On this path the original offer itself is never yielded, so if no recommendation
                // matches, the offer vanishes from the output.
                foreach (var offerClone in CloneOffersByServiceNumber(offer, recommendationsArray))
                {
                    yield return offerClone;
                }
            }
        }

        /// <summary>
        /// Wraps each array element as its own NbaContent, reads its {serviceNumber} value and
        /// resolves the matching product. It then yields a clone of the offer bound to that
        /// element. Elements are skipped when the service number is empty, when there is no active
        /// user, or when no matching product is found.
        /// </summary>
        private IEnumerable<Offer> CloneOffersByServiceNumber(Offer offer, JToken recommendationsArray)
        {
            foreach (var recommendation in recommendationsArray)
            {
                var recommendationTile = new NbaContent { ContentJson = recommendation };
                var businessId = OfferTextProcessor.GetText(recommendationTile, SERVICE_NUMBER_KEY);
                if (string.IsNullOrEmpty(businessId) || _userService.ActiveUser == null)
                {
                    continue;
                }

                // With AUTO login the active product is taken whatever its id. Otherwise, a
                // prepaid billing account whose Msisdn equals the service number produces a
                // synthetic Prepaid product. Failing that, the account's product with that
                // BusinessId is looked up.
                var product = _userService.ActiveUser.LoginType == Enums.LoginType.AUTO
                    ? _userService.ActiveUser.ActiveProduct
                    : ((_userService.ActiveUser.ActiveBillingAccount?.IsPrepaid ?? false)
                        && _userService.ActiveUser.ActiveBillingAccount.Msisdn == businessId)
                        ? new Product { Type = Enums.CoreProductType.Prepaid, BusinessId = businessId }
                        : _userService.ActiveUser.ActiveBillingAccount?.Products?.FirstOrDefault(p => p.BusinessId == businessId);

                // For AUTO login the active product may belong to another number, so this
                // comparison drops it. For example, an active product "A" with service number "B"
                // is skipped.
                if (product is null || product.BusinessId != businessId)
                {
                    continue;
                }

                // Each match gets its own clone from the serializer service, and only that clone's
                // NbaContent and BusinessId are set.
                var notificationOfferClone = _offerJsonSerializerService.Clone(offer);
                notificationOfferClone.NbaContent = recommendationTile;
                // Processing uses the single recommendation tile, so placeholders resolve against
                // this element only, not the whole array.
                ProcessInternalItems(notificationOfferClone, recommendationTile);
                notificationOfferClone.BusinessId = businessId;
                yield return notificationOfferClone;
            }
        }

        protected override void ProcessDeviceSelection(OfferDeviceSelection deviceSelection, Offer offer)
        {
            if (offer.NbaContent != null)
            {
                FillNotAiRecommendationDeviceItems(deviceSelection.Items, offer.NbaContent);
            }
        }

        /// <summary>
        /// Fills the photo URL and text of each device that is not an OfferRecommendationDevice.
        /// Devices whose photo or text cannot be resolved are removed from the collection.
        /// </summary>
        private void FillNotAiRecommendationDeviceItems(ICollection<IOfferDeviceItem> collection, NbaContent content)
        {
            // The photo URL is treated as a template and resolved through TryGetText. On failure
            // the device is removed and false is returned, so the text fill for it is skipped.
            bool FillDevicePhotoOrRemoveItem(IOfferDeviceItem offerDeviceItem)
            {
                if (offerDeviceItem is OfferStandardDevice offerStandardDevice)
                {
                    string photoTextAttribute = offerStandardDevice.Photo?.Url;
                    if (!OfferTextProcessor.TryGetText(content, ref photoTextAttribute))
                    {
                        collection.Remove(offerDeviceItem);
                        return false;
                    }
                    if (offerStandardDevice.Photo != null)
                    {
                        offerStandardDevice.Photo.Url = photoTextAttribute;
                    }
                }
                return true;
            }

            if (collection is not null)
            {
                // A snapshot list is taken because devices are removed from the collection during
                // the loop.
                var items = collection.Where(item => item is not OfferRecommendationDevice).ToList();
                foreach (var item in items)
                {
                    if (FillDevicePhotoOrRemoveItem(item))
                    {
                        FillTextPropertiesOrRemoveItem(collection, item, content);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true on every path. Only after base processing succeeds does an
        /// OfferGbForMsisdns item get its AvailableNumbers, taken from the collection named by
        /// AvailableMsisdnBlob, or an empty list when the enricher returns null.
        /// </summary>
        protected override bool ProcessItem<TItemType>(ICollection<TItemType> collection, TItemType item, NbaContent content, Offer offer)
        {
            if (!base.ProcessItem(collection, item, content, offer))
            {
                return true;
            }
            if (item is not OfferGbForMsisdns offerGbForMsisdns)
            {
                return true;
            }
            var collectionResult = _offerCollectionContentEnricher.GetCollectionContentOrNull<string>(content, offerGbForMsisdns.AvailableMsisdnBlob);
            offerGbForMsisdns.AvailableNumbers = collectionResult ?? new List<string>();
            return true;
        }
    }
}
