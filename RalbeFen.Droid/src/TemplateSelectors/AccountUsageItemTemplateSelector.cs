/*
 * Picks a RecyclerView layout for each row of an account usage list, and the chosen layout
 * resource id doubles as the view type. GetItemViewType first tests four search view models by
 * type pattern and otherwise falls back to a dictionary keyed on the item's exact runtime type.
 * GetItemLayoutId then hands that view type back unchanged as the layout to inflate.
 */
using RalbeFen.Core.ViewModel.Usage.Account;
using RalbeFen.Core.ViewModel.Usage.Search;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class AccountUsageItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Keys are matched on the exact runtime type, so a subclass of a listed type is not found
        /// here.
        /// </summary>
        private readonly Dictionary<Type, int> _accountUsageItemTypeDictionary = new()
        {
            { typeof(AccountUsageDescriptionItem), Resource.Layout.account_usage_description_item },
            { typeof(AccountUsageSummaryItem), Resource.Layout.account_usage_summary_item },
            { typeof(AccountUsageProductItem), Resource.Layout.account_usage_product_item },
            { typeof(AccountUsageVasNonTelcoProductItem), Resource.Layout.account_usage_vas_non_telco_product_item },
        };

        /// <summary>
        /// The view type already is a layout id, so it is returned as the layout to inflate.
        /// </summary>
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Type patterns also match derived types, unlike the dictionary fallback. An unlisted
            // type makes the indexer throw KeyNotFoundException. A null item matches no pattern,
            // reaches the fallback and throws on GetType.
            return forItemObject switch
            {
                AccountUsageSearchViewModel => Resource.Layout.account_usage_account_item,
                AccountUsageSearchHeaderViewModel => Resource.Layout.account_usage_account_header_item,
                AccountUsageSearchProductItemViewModel => Resource.Layout.product_usage_search_item,
                AccountUsageSearchEmptyStateItem => Resource.Layout.empty_state_item,
                _ => _accountUsageItemTypeDictionary[forItemObject.GetType()]
            };
        }
    }
}
