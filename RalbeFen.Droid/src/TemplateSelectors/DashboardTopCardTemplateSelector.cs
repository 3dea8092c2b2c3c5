/*
 * Maps each item on the classic dashboard top card to its summary layout by exact runtime type.
 * The layout id serves as the view type, so GetItemLayoutId returns it unchanged.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors;

public class DashboardTopCardTemplateSelector : IMvxTemplateSelector
{
    /// <summary>
    /// SummaryAllDoneViewModel and SummaryWaitingViewModel share the description layout, so they
    /// also share a view type.
    /// </summary>
    private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
    {
        [typeof(SummaryAdditionalInfoViewModel)] = Resource.Layout.Item_ClassicSummary_WithButtonItem,
        [typeof(SummaryInfoViewModel)] = Resource.Layout.Item_ClassicSummary_HeaderItem,
        [typeof(SummaryAllDoneViewModel)] = Resource.Layout.Item_ClassicSummary_DesciptionItem,
        [typeof(SummaryWaitingViewModel)] = Resource.Layout.Item_ClassicSummary_DesciptionItem,
        [typeof(SummaryErrorViewModel)] = Resource.Layout.Item_ClassicSummary_LoadingItem,
        [typeof(LockInfoViewModel)] = Resource.Layout.Item_DashboardHeaderInfoLockItem,
        [typeof(SummaryUpArrowViewModel)] = Resource.Layout.Item_ClassicSummary_WarningItem
    };

    public int GetItemLayoutId(int fromViewType)
    {
        return fromViewType;
    }

    public int GetItemViewType(object? forItemObject)
    {
        // A null item yields the loading layout, the same one SummaryErrorViewModel maps to. A
        // non-null item whose exact type is not a key makes the indexer throw
        // KeyNotFoundException, so each new top-card view model needs an entry above.
        return forItemObject == null ? Resource.Layout.Item_ClassicSummary_LoadingItem : _itemsTypeDictionary[forItemObject.GetType()];
    }

    public int ItemTemplateId { get; set; }
}
