/*
 * Chooses the message row layout or the message info layout by each item's exact runtime type,
 * with the layout id standing as the view type.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Messages.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class MessageItemTemplateSelector:IMvxTemplateSelector
{
	public int ItemTemplateId { get; set; }
	public int GetItemLayoutId(int fromViewType)
	{
		return fromViewType;
	}

	public int GetItemViewType(object? forItemObject)
	{
		// The table is declared below but filled at construction. Any item not of one of the two
		// listed types, or null, throws.
		return _itemsTypeDictionary[forItemObject.GetType()];
	}

	private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
	{
		[typeof(MessageItemViewModel)] = Resource.Layout.item_message,
		[typeof(MessageInfoViewModel)] = Resource.Layout.item_message_info,
	};
}
