/*
 * Chooses between the two ghost collection item layouts by each item's exact runtime type; the
 * layout id is also the view type.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class GhostCollectionItemTemplateSelector : IMvxTemplateSelector
{
	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	public int GetItemViewType(object? forItemObject)
	{
		return _itemsTypeDictionary[forItemObject.GetType()];
	}

	/// <summary>
	/// This field is declared after the methods, but field initializers run when the instance is
	/// constructed, so the table is filled before GetItemViewType can be called.
	/// </summary>
	private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
	{
		[typeof(GhostItemFullClickableViewModel)] = Resource.Layout.item_ghost_fullclickable,
		[typeof(GhostItemWithPriceViewModel)] = Resource.Layout.item_ghost_with_price,
	};
}
