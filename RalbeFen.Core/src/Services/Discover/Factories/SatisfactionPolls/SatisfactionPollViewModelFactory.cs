/*
 * Builds a satisfaction poll view model whose vote options are a fixed five-step scale, one per
 * icon type from VeryLow to VeryGood in that order. Each option carries the analytics event name
 * and the parameter value to report when it is chosen. The event name falls back to a built-in
 * default when the config leaves it empty. Each value comes from the config's per-icon dictionary
 * or, when that icon is absent, from the icon type's name.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.SatisfactionPoll;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover.Factories.SatisfactionPolls
{
    public class SatisfactionPollViewModelFactory : ISatisfactionPollViewModelFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public SatisfactionPollViewModelFactory(IOfferRichTextFactory offerRichTextFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        public SatisfactionPollTileViewModel Create(SatisfactionPoll offer)
        {
            var result = _mvxIoCProvider.IoCConstruct<SatisfactionPollTileViewModel>();
            result.Id = offer.Uuid;
            result.Priority = offer.Priority;
            result.TabsWithThisOffer = offer.Config.TabsWithThisOffer;
            result.OfferCategory = offer.Config.Category;
            result.Title = _offerRichTextFactory.CreateRichText(offer.Config.Title, offer);
            result.HeaderText = offer.Config.HeaderText;
            var voteOptions = CreateVoteOptions(offer.Config.AnalyticsEvent, offer.Config.AnalyticsValues);
            // CreateVoteOptions is an iterator, so the five options are only produced when the
            // sequence handed to this constructor is enumerated, and each enumeration creates new
            // option objects.
            result.VoteOptions = new(voteOptions);
            return result;
        }

        /// <summary>
        /// The order of the yields here is the order of the options on the result. A new icon type
        /// needs its own line here, since nothing enumerates the enum.
        /// </summary>
        private static IEnumerable<SatisfactionPollVoteOption> CreateVoteOptions(
            string analyticsEventName,
            IReadOnlyDictionary<SatisfactionPollIconType, string?>? analyticsValues)
        {
            yield return CreateVoteOptionForIconType(SatisfactionPollIconType.VeryLow, analyticsEventName, analyticsValues);
            yield return CreateVoteOptionForIconType(SatisfactionPollIconType.Low, analyticsEventName, analyticsValues);
            yield return CreateVoteOptionForIconType(SatisfactionPollIconType.Normal, analyticsEventName, analyticsValues);
            yield return CreateVoteOptionForIconType(SatisfactionPollIconType.Good, analyticsEventName, analyticsValues);
            yield return CreateVoteOptionForIconType(SatisfactionPollIconType.VeryGood, analyticsEventName, analyticsValues);
        }

        private static SatisfactionPollVoteOption CreateVoteOptionForIconType(
            SatisfactionPollIconType iconType,
            string analyticsEventName,
            IReadOnlyDictionary<SatisfactionPollIconType, string?>? analyticsValues)
        {
            const string defaultEventName = "discoverSatisfactionPollVoted";
            // Both null and empty select the default; for example, an analyticsEventName of ""
            // gives discoverSatisfactionPollVoted for all five options.
            var vote = string.IsNullOrEmpty(analyticsEventName) ? defaultEventName : analyticsEventName;
            // The presence of the key decides, not its value, so a dictionary that maps Good to
            // null yields null for Good rather than the name fallback. For example, with only Good
            // mapped to "4", Good reports "4" and the other four report their ToName() results. A
            // null dictionary gives all five options the fallback.
            var voteValue = analyticsValues is not null && analyticsValues.ContainsKey(iconType)
                ? analyticsValues[iconType]
                : iconType.ToName();
            return new()
            {
                IconType = iconType,
                AnalyticsEventName = vote,
                AnalyticsEventParameterValue = voteValue
            };
        }
    }
}
