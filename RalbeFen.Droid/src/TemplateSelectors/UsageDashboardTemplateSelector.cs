/*
 * Holds two selectors for the usage screens. One covers the detail list, with usage entries,
 * groups, an empty item and per-category view models for internet, messages, roaming, minutes and
 * services. The other covers the summary statistics list. Both return a layout resource id as the
 * view type, found by exact runtime type. GetItemLayoutId hands that id back for inflation.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Usage.Details;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class UsageDetailsItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// The five category view models each get their own layout. UsageItem and UsageGroupItem
        /// use the same layouts as in the statistic selector below.
        /// </summary>
        readonly Dictionary<Type, int> _typeDictionary = new Dictionary<Type, int>
        {
            {typeof(UsageItem), Resource.Layout.item_usage},
            {typeof(UsageGroupItem), Resource.Layout.item_usage_group},
            {typeof(UsageEmptyItem), Resource.Layout.item_number_selector},
            {typeof(UsageInternetViewModel), Resource.Layout.item_usage_main},
            {typeof(UsageMessagesViewModel), Resource.Layout.item_usage_messages},
            {typeof(UsageRoamingViewModel), Resource.Layout.item_usage_roaming},
            {typeof(UsageMinutesViewModel), Resource.Layout.item_usage_minutes},
            {typeof(UsageServicesViewModel), Resource.Layout.item_usage_services},
        };

        public int GetItemViewType(object forItemObject) => _typeDictionary[forItemObject.GetType()];
    }

    public class UsageStatisticItemTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// Minutes have a dedicated summary layout, while other categories are expected to arrive
        /// as UsageCommonSummaryViewModel. Any other summary type throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<Type, int> _statisticTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(UsageMinutesSummaryViewModel), Resource.Layout.item_usage_summary_minutes},
            {typeof(UsageCommonSummaryViewModel), Resource.Layout.item_usage_summary_common},
            {typeof(UsageItem), Resource.Layout.item_usage},
            {typeof(UsageGroupItem), Resource.Layout.item_usage_group},
        };

        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType) => fromViewType;
        public int GetItemViewType(object forItemObject) => _statisticTypeDictionary[forItemObject.GetType()];
    }
}
