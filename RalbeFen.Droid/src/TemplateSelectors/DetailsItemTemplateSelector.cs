/*
 * Selects the account-details row layout from a table keyed by each item's exact runtime type. The
 * layout id doubles as the view type, which GetItemLayoutId passes straight back.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Details.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DetailsItemTemplateSelector: IMvxTemplateSelector
{
	private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
	{
		[typeof(AccountDetailsBaseInfoItem)] = Resource.Layout.item_AccountDetailsBaseInfoItem,
		[typeof(AccountDetailsHeaderItem)] = Resource.Layout.item_AccountDetailsHeaderItem,
		[typeof(AccountDetailsContractInfoItem)] = Resource.Layout.item_AccountDetailsContractInfoItem,
		[typeof(AccountDetailsContractInfoWithCommandItem)] = Resource.Layout.item_AccountDetailsContractInfoWithCommandItem,
		[typeof(AccountDetailsCardItem)] = Resource.Layout.item_AccountDetailsCardItem,
	};

	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType) => fromViewType;

	/// <summary>
	/// The item must be non-null and of a listed type. GetType() on null throws
	/// NullReferenceException, an unlisted type throws KeyNotFoundException, and subclasses of
	/// listed types are not matched.
	/// </summary>
	public int GetItemViewType(object? forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
}
