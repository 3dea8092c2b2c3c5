/*
 * Picks the layout for each section of the discover screen from the section view model's type and,
 * for offer tile collections, from its flags. The layout id is returned as the view type.
 */
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DiscoverOfferSectionTemplateSelector : IMvxTemplateSelector
{
	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	/// <summary>
	/// Flags are tested in the order IsSpecialOffer, IsRetention, IsPrepaidGift. A collection with
	/// both IsSpecialOffer and IsRetention true therefore gets the special-offers layout, and one
	/// with no flag set gets item_discover_section. There is no discard arm, so an item matching
	/// none of the arms, null included, makes the switch expression throw
	/// SwitchExpressionException.
	/// </summary>
	public int GetItemViewType(object? forItemObject) =>
		forItemObject switch
		{
			OfferTileCollectionViewModel { IsSpecialOffer: true } => Resource.Layout.item_discover_section_special_offers,
			OfferTileCollectionViewModel { IsRetention: true } => Resource.Layout.item_section_retention,
			OfferTileCollectionViewModel { IsPrepaidGift: true } => Resource.Layout.item_section_prepaidgift,
			OfferTileCollectionViewModel => Resource.Layout.item_discover_section,
			ActionTileViewModel => Resource.Layout.item_discover_section_action,
			InfoTileViewModel => Resource.Layout.item_discover_section_info,
			ContactTileViewModel => Resource.Layout.item_section_retention_contact,
			TextHeaderTileViewModel => Resource.Layout.item_section_retention_textheader,
			ImageHeaderTileViewModel => Resource.Layout.item_section_retention_imageheader,
			SurveyTileViewModel => Resource.Layout.item_section_survey,
			PromotionalBannerViewModel => Resource.Layout.item_section_promotional_banner,
			GoToTileViewModel => Resource.Layout.item_tile_goto,
			SatisfactionPollTileViewModel => Resource.Layout.item_satisfaction_poll_tile,
			PartnerConsentViewModel => Resource.Layout.Item_Partner_Consent
		};
}
