/*
 * Maps each building block of a discover offer screen to its row layout by exact runtime type; the
 * blocks include images, texts, buttons, tariff sets, summaries, and contact and consent items.
 * GetItemViewType returns the layout resource id from the table as the view type, and
 * GetItemLayoutId returns that same id for inflation, so the two methods must stay in step. Types
 * that share a layout share a view type and can reuse recycled views. Examples are
 * OfferButtonViewModel with OfferAnalyticsButtonViewModel, and OfferSummaryV2ItemViewModel with
 * OfferDeviceSummaryItemViewModel.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Items.Device;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DiscoverOfferItemTemplateSelector : IMvxTemplateSelector
{
	/// <summary>
	/// Each line of this indexer-style initializer assigns rather than adds, so a type listed more
	/// than once keeps the value of its last line and no exception is raised. The tariff-upgrade
	/// set types carry their namespace in the key because that namespace is not imported above.
	/// Keys must be the concrete types, because a derived view model is not found under its base
	/// type.
	/// </summary>
	private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
	{
		[typeof(OfferPhotoViewModel)] = Resource.Layout.item_offer_image,
		[typeof(OfferButtonViewModel)] = Resource.Layout.item_offer_button,
		[typeof(OfferAnalyticsButtonViewModel)] = Resource.Layout.item_offer_button,
		[typeof(OfferTextViewModel)] = Resource.Layout.item_offer_text,
		[typeof(OfferHeaderTextViewModel)] = Resource.Layout.item_offer_header_text,
		[typeof(OfferSpaceViewModel)] = Resource.Layout.item_offer_space,
		[typeof(OfferSectionDividerViewModel)] = Resource.Layout.item_offer_divider,
		[typeof(OfferTariffSetViewModel)] = Resource.Layout.item_offersettariff_header,
		[typeof(OfferTariffSetItemViewModel)] = Resource.Layout.item_offersettariff_item,
		[typeof(OfferSecondaryTextViewModel)] = Resource.Layout.item_offer_secondary_text,
		[typeof(OfferDetailsItemViewModel)] = Resource.Layout.item_offer_details,
		[typeof(OfferHorizontalSplitTextViewModel)] = Resource.Layout.item_offer_splittext,
		[typeof(OfferTariffSetViewModel)] = Resource.Layout.item_offersettariff_header,
		[typeof(OfferTagsViewModel)] = Resource.Layout.item_offer_tags,
		[typeof(OfferVoucherViewModel)] = Resource.Layout.Item_Discover_Voucher,
		[typeof(OfferDeviceSelectionViewModel)] = Resource.Layout.item_offer_device,
		[typeof(OfferRecommendedHeaderViewModel)] = Resource.Layout.item_offer_recommendedheader,
		[typeof(OfferTileViewModel)] = Resource.Layout.item_offer_tile,
		[typeof(OfferInfoViewModel)] = Resource.Layout.Item_offer_info,
		[typeof(OfferTariffSetSummaryItemViewModel)] = Resource.Layout.item_offersettariff_summaryitem, 
		[typeof(OfferRecommendedHeaderViewModel)] = Resource.Layout.item_offer_recommendedheader,
		[typeof(OfferActionButtonItemViewModel)] = Resource.Layout.item_offer_actionbutton,
		[typeof(OfferCardWithButtonItemViewModel)] = Resource.Layout.Item_Discover_CardWithButton,
		[typeof(OfferTariffSetSummaryItemViewModel)] = Resource.Layout.item_offersettariff_summaryitem, 
		[typeof(Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems.OfferTariffUpgradeSetTopCornersItemViewModel)] = Resource.Layout.item_offersettariff_topCornerItem,
		[typeof(Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems.OfferTariffUpgradeSetBottomCornersItemViewModel)] = Resource.Layout.item_offersettariff_bottomCornerItem,
		[typeof(Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems.OfferTariffUpgradeSetWithCornersItemViewModel)] = Resource.Layout.item_offersettariff_withCornersItem,
		[typeof(Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems.OfferTariffUpgradeSetWithIndentationItemViewModel)] = Resource.Layout.item_offersettariff_withIndentationItem,
		[typeof(Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems.OfferTariffUpgradeSetWithoutCornersItemViewModel)] = Resource.Layout.item_offersettariff_withoutCornersItem,
		[typeof(OfferSummaryTitleViewModel)] = Resource.Layout.item_offer_summary_title,
		[typeof(OfferSummaryV2ItemViewModel)] = Resource.Layout.item_offer_summary_v2,
		[typeof(OfferDeviceSummaryItemViewModel)] = Resource.Layout.item_offer_summary_v2,
		[typeof(OfferCartContactDataViewModel)] = Resource.Layout.Item_OfferCartContactData,
		[typeof(OfferConsentsViewModel)] = Resource.Layout.Item_OfferConsents,
		[typeof(OfferCartContactDataViewModel)] = Resource.Layout.Item_OfferCartContactData,
		[typeof(OfferDeliveryHeaderViewModel)] = Resource.Layout.Item_RequiredContactDetails_DeliveryHeader,
		[typeof(OfferContractViewModel)] = Resource.Layout.item_OfferContractItem,
		[typeof(OfferGbForMsisdnsViewModel)] = Resource.Layout.item_offer_gb_for_msisdns,
		[typeof(OfferRequiredContactDetailsViewModel)] = Resource.Layout.Item_RequiredContactDetails,
		[typeof(OfferHighlightedInfoItemViewModel)] = Resource.Layout.item_offer_highlightedInfoItem
	};

	public int ItemTemplateId { get; set; }

	/// <summary>
	/// Returns the view type unchanged because it already is the layout id.
	/// </summary>
	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	public int GetItemViewType(object? forItemObject)
	{
		// Throws NullReferenceException for a null item and KeyNotFoundException for an unlisted
		// type, so a new offer item view model needs an entry above before it can appear in a
		// list.
		return _itemsTypeDictionary[forItemObject.GetType()];
	}
}
