/*
 * Chooses between the ghost layout and the offer-device row layout by the item's exact runtime
 * type, with the layout id serving as the view type.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Discover.Items.Device;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DiscoverOfferDeviceItemTemplateSelector : IMvxTemplateSelector
{
	private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
	{
		[typeof(OfferDeviceGhostViewModel)] = Resource.Layout.item_offerdevice_ghost,
		[typeof(OfferDeviceItemViewModel)] = Resource.Layout.item_offerdevice,
	};

	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	public int GetItemViewType(object? forItemObject)
	{
		// A null item, or a type other than the two listed exactly, throws, so list items must be
		// one of these two concrete types.
		return _itemsTypeDictionary[forItemObject.GetType()];
	}
}
