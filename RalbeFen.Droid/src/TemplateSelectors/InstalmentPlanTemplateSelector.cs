/*
 * Maps instalment-plan rows to their layouts by exact runtime type; the rows are header, title,
 * info, device, button and payment items. The layout id is returned as the view type and passed
 * back unchanged by GetItemLayoutId.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class InstalmentPlanTemplateSelector : IMvxTemplateSelector
{
	private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
	{
		[typeof(InstalmentPlanHeaderItem)] = Resource.Layout.item_InstalmentPlanHeaderItem,
		[typeof(InstalmentPlanTitleItem)] = Resource.Layout.item_InstalmentPlanTitletem,
		[typeof(InstalmentPlanInfoItem)] = Resource.Layout.item_InstalmentPlanInfoItem,
		[typeof(InstalmentPlanDeviceItem)] = Resource.Layout.item_InstalmentPlanDeviceItem,
		[typeof(InstalmentPlanButtonItem)] = Resource.Layout.item_InstalmentPlanButtonItem,
		[typeof(InstalmentPlanPaymentItem)] = Resource.Layout.item_InstalmentPlanPaymentItem
	};

	public int ItemTemplateId { get; set; }

	public int GetItemLayoutId(int fromViewType) => fromViewType;

	/// <summary>
	/// A null item or a type not in the table throws, so every row type shown in the plan list
	/// needs an entry above.
	/// </summary>
	public int GetItemViewType(object? forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
}
