/*
 * Chooses the layout for a discover offer card by its view-model type, with item_discover_offer_v2
 * for any other type.
 */
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RecommendedOfferViewModel = RalbeFen.Core.ViewModel.Discover.Offers.RecommendedOfferViewModel;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DiscoverOfferTemplateSelector : IMvxTemplateSelector
{
	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	public int GetItemViewType(object? forItemObject)
	{
		// Type patterns also match subclasses, and the first matching arm wins. Null falls through
		// to the discard arm, so this method never throws.
		return forItemObject switch
		{
			RecommendedOfferViewModel _ => Resource.Layout.item_offer_recommended,
			GbDonationsViewModel _ => Resource.Layout.item_gbdonations,
			GiftTimerViewModel _ => Resource.Layout.item_gifttimer,
			VasOfferViewModel _ => Resource.Layout.Item_Discover_VasOffer,
			ShortcutsOfferViewModel _ => Resource.Layout.item_shortcutsoffer,
			_ => Resource.Layout.item_discover_offer_v2
		};
	}
}
