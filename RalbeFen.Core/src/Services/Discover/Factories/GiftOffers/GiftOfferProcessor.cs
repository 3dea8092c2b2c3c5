/*
 * Turns a gift offer's configuration into a filled GiftInfo by resolving each configured key
 * against the offer's NbaContent, then checks the result. TryProcessNbaContent drives the work: it
 * first logs the raw resolved values, then builds the GiftInfo through the text helpers and the
 * business-id merge, and finally validates it. Text values come from the text processor and lists
 * from the collection enricher, both keyed by strings from GiftContent. Any failure is reported to
 * analytics and turned into a false return, and FilledGiftInfo is assigned only when building and
 * validation both succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover.Factories.GiftOffers
{
    public class GiftOfferProcessor : IGiftOfferProcessor
    {
        readonly IAnalyticsService _analyticsService;
        readonly IOfferTextProcessor<NbaContent> _textProcessor;
        readonly IOfferCollectionContentEnricher<NbaContent> _collectionContentEnricher;
        
        public GiftOfferProcessor(
            IOfferTextProcessor<NbaContent> textProcessor, 
            IAnalyticsService analyticsService,
            IOfferCollectionContentEnricher<NbaContent> collectionContentEnricher)
        {
            _textProcessor = textProcessor;
            _collectionContentEnricher = collectionContentEnricher;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Returns true only after FilledGiftInfo has been set; on false the gift keeps whatever
        /// FilledGiftInfo it already had.
        /// </summary>
        public bool TryProcessNbaContent(GiftOffer giftOffer)
        {
            try
            {
                // Logging runs before building, so the raw values are reported even for content
                // that later fails validation.
                TrackGiftContentAnalytics(giftOffer.Config.GiftContent, giftOffer.NbaContent);

                giftOffer.FilledGiftInfo = CreateNbaFilledGiftInfo(giftOffer.Config, giftOffer.NbaContent);

                return true;
            }
            catch (InvalidGiftOfferContentException exc)
            {
                _analyticsService.TrackException(exc);
            }
            catch (Exception )
            {
                _analyticsService.TrackException(new InvalidGiftOfferContentException());
            }

            return false;
        }

        /// <summary>
        /// Sends the values as the text processor returns them, before any mapping, defaulting or
        /// validation.
        /// </summary>
        void TrackGiftContentAnalytics(GiftContent giftContent, NbaContent nbaContent)
        {
            _analyticsService.TrackInfo("giftLoadedContent", new Dictionary<string, string>
            {
                { "status", _textProcessor.GetText(nbaContent, giftContent.Status) },
                { "serviceId", _textProcessor.GetText(nbaContent, giftContent.ServiceId) },
                { "packageId", _textProcessor.GetText(nbaContent, giftContent.PackageId) },
                { "type", _textProcessor.GetText(nbaContent, giftContent.Type) },
                { "hashId", _textProcessor.GetText(nbaContent, giftContent.ActivatedByHashId) }
            });
        }

        GiftInfo CreateNbaFilledGiftInfo(GiftOfferConfig giftOfferConfig, NbaContent nbaContent)
        {
            var giftContent = giftOfferConfig.GiftContent;

            // The flag is passed through to MapNullAndEmptyValues; here only PackageId and
            // ServiceId set it.
            string FillTextValue(string value, bool isZeroStringNullValue = false)
                => _textProcessor.GetText(nbaContent, value).MapNullAndEmptyValues(isZeroStringNullValue);

            // Falls back to the given wording when the mapped text is null or empty, so the opened
            // and activated status texts use resource wording when the content has none.
            string FillOptionalTextValue(string value, string defaultWording, bool isZeroStringNullValue = false)
            {
                var textValue = FillTextValue(value, isZeroStringNullValue);

                return string.IsNullOrEmpty(textValue) ? defaultWording : textValue;
            }

            // Status and Type default to Unknown when the text does not parse, which validation
            // then rejects; the description icons also default to Unknown but are not checked.
            // ValidUntil goes through DateTime.Parse in the current culture, so a missing or
            // unparsable date throws and fails the whole gift.
            var validGiftInfo = new GiftInfo
            {
                Name = FillTextValue(giftContent.Name),
                Description = FillTextValue(giftContent.Description),
                BonusDescription = FillTextValue(giftContent.BonusDescription),
                PackageId = FillTextValue(giftContent.PackageId, true),
                ServiceId = FillTextValue(giftContent.ServiceId, true),
                ShortDescription = FillTextValue(giftContent.ShortDescription),
                TermsDescription = FillTextValue(giftContent.TermsDescription),
                TimeForTelvilin = FillTextValue(giftContent.TimeForTelvilin),
                ActivatedByHashId = FillTextValue(giftContent.ActivatedByHashId),
                LargeIconOnDarkUrl = FillTextValue(giftContent.LargeIconOnDarkUrl),
                LargeIconOnLightUrl = FillTextValue(giftContent.LargeIconOnLightUrl),
                SmallIconOnDarkUrl = FillTextValue(giftContent.SmallIconOnDarkUrl),
                SmallIconOnLightUrl = FillTextValue(giftContent.SmallIconOnLightUrl),
                GiftOpenedStatusText = FillOptionalTextValue(giftContent.GiftOpenedStatusText,
                    Wording.PAGE_DISCOVER_GIFT_STATUS_OPENED),
                GiftActivatedStatusText = FillOptionalTextValue(giftContent.GiftActivatedStatusText,
                    Wording.PAGE_DISCOVER_GIFT_STATUS_ACTIVATED),
                Status = FillTextValue(giftContent.Status).ParseEnumValue<GiftStatus>(GiftStatus.Unknown),
                Type = FillTextValue(giftContent.Type).ParseEnumValue<GiftType>(GiftType.Unknown),
                ActivationHashesForBusinessIds = GetAndMergeBusinessIdsWithActivationHash(giftContent.ActivationHashIds,
                    giftContent.AvailableForBusinessIds, nbaContent),
                ValidUntil = DateTime.Parse(FillTextValue(giftContent.ValidUntilDate)),
                Voucher = giftContent.Voucher,
                ButtonAction = giftContent.ButtonAction,
                FirstDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.FirstDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.FirstDescriptionText)
                },
                SecondDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.SecondDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.SecondDescriptionText)

                },
                ThirdDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.ThirdDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.ThirdDescriptionText)
                },
                SuccessTitle = FillTextValue(giftContent.SuccessTitle),
                FirstSuccessDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.FirstSuccessDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.FirstSuccessDescriptionText)
                },
                SecondSuccessDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.SecondSuccessDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.SecondSuccessDescriptionText)
                },
                ThirdSuccessDescription = new GiftDescriptionItem
                {
                    Icon = FillTextValue(giftContent.ThirdSuccessDescriptionIcon).ParseEnumValue<OfferIconTypes>(OfferIconTypes.Unknown),
                    Text = FillTextValue(giftContent.ThirdSuccessDescriptionText)
                },
                TargetNumberWordingIsInactive = giftOfferConfig.TargetNumberWordingIsInactive
            };

            // Returns the same instance or throws; nothing is assigned to the offer until this
            // returns.
            return ValidateFilledGiftInfo(validGiftInfo);
        }
        
        /// <summary>
        /// Checks run in order and stop at the first failure, naming the failing property in the
        /// exception. Voucher gifts need only a Voucher and a ButtonAction and return early, so a
        /// Voucher gift with an empty ServiceId passes.
        /// </summary>
        static GiftInfo ValidateFilledGiftInfo(GiftInfo giftInfo)
        {
            if (giftInfo.Status == GiftStatus.Unknown)
            {
                throw new InvalidGiftOfferContentException(nameof(GiftInfo.Status));
            }

            if (giftInfo.Type == GiftType.Unknown)
            {
                throw new InvalidGiftOfferContentException(nameof(GiftInfo.Type));
            }

            if (giftInfo.Type == GiftType.Voucher)
            {
                if (giftInfo.Voucher == null)
                {
                    throw new InvalidGiftOfferContentException(nameof(GiftInfo.Voucher));
                }

                if (giftInfo.ButtonAction == null)
                {
                    throw new InvalidGiftOfferContentException(nameof(GiftInfo.ButtonAction));
                }

                return giftInfo;
            }

            // Every non-voucher gift needs a ServiceId and at least one business-id/hash pair, and
            // an Activated gift must also say which hash activated it.
            if (string.IsNullOrEmpty(giftInfo.ServiceId))
            {
                throw new InvalidGiftOfferContentException(nameof(GiftInfo.ServiceId));
            }

            if (!giftInfo.ActivationHashesForBusinessIds.Any())
            {
                throw new InvalidGiftOfferContentException(nameof(GiftInfo.ActivationHashesForBusinessIds));
            }

            if (giftInfo.Status == GiftStatus.Activated && string.IsNullOrEmpty(giftInfo.ActivatedByHashId))
            {
                throw new InvalidGiftOfferContentException(nameof(GiftInfo.ActivatedByHashId));
            }

            return giftInfo;
        }

        /// <summary>
        /// Pairs business ids with activation hashes by position and returns a dictionary from
        /// business id to hash.
        /// </summary>
        IDictionary<string, string> GetAndMergeBusinessIdsWithActivationHash(string activationHashesKey,
            string businessIdsKey, NbaContent nbaContent)
        {
            IEnumerable<string> FillTextCollection(string key)
                => _collectionContentEnricher.GetCollectionContentOrNull<string>(nbaContent, key);

            // A missing collection becomes an empty list, so if both are missing the result is an
            // empty dictionary, which validation rejects for non-voucher gifts.
            var activationHashes = FillTextCollection(activationHashesKey)?.Select(value => value.MapNullAndEmptyValues(true)).ToList()
                ?? new List<string>();

            var businessIds = FillTextCollection(businessIdsKey)?.Select(value => value.MapNullAndEmptyValues(true)).ToList()
                ?? new List<string>();

            // The lists must be the same length for position matching to hold; for example, three
            // business ids and two hashes throw here.
            if (activationHashes.Count != businessIds.Count)
            {
                throw new InvalidGiftOfferContentException("Failed to merge ActivationHashesForBusinessIds");
            }

            // Pairs where either side is null or empty after mapping are dropped, so business ids
            // ["A", "", "C"] with hashes ["h1", "h2", "h3"] give {A: h1, C: h3}. A repeated
            // business id makes ToDictionary throw.
            return businessIds
                .Zip(activationHashes, (businessId, hashId) => new { businessId, hashId })
                .Where(zippedValue => !string.IsNullOrEmpty(zippedValue.businessId) && !string.IsNullOrEmpty(zippedValue.hashId))
                .ToDictionary(zippedValue => zippedValue.businessId, zippedValue => zippedValue.hashId);
        }
    }
}
