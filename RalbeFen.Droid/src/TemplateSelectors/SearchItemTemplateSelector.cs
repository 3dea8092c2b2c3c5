/*
 * Holds two selectors for product search results, one for plain products and one for value-added
 * services. Both share the search header and empty-state layouts. Each returns a layout resource
 * id as the view type, looked up by exact runtime type, and GetItemLayoutId passes it back for
 * inflation. An item type missing from a selector's own dictionary throws, even if the other
 * selector lists it.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class SearchItemTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// A search with no hits is expected to supply a SearchEmptyStateItem. Without that entry,
        /// such an item would throw during binding.
        /// </summary>
        readonly Dictionary<Type, int> _itemTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(SearchHeaderViewModel), Resource.Layout.item_product_search_header},
            {typeof(SearchProductItemViewModel), Resource.Layout.item_product_search},
            {typeof(SearchEmptyStateItem), Resource.Layout.item_empty_simple_state},
        };

        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => _itemTypeDictionary[forItemObject.GetType()];
        public int GetItemLayoutId(int fromViewType) => fromViewType;
    }

    public class SearchVasItemTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// VasItem and OttVasItem need separate keys because lookup is by exact type. Because they
        /// map to the same layout, they share one view type and may reuse each other's recycled
        /// views.
        /// </summary>
        readonly Dictionary<Type, int> _itemTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(SearchHeaderViewModel), Resource.Layout.item_product_search_header},
            {typeof(OneTimePackageItem), Resource.Layout.item_one_time_package},
            {typeof(VasItem), Resource.Layout.item_vas},
            {typeof(OttVasItem), Resource.Layout.item_vas},
            {typeof(VasHeaderItem), Resource.Layout.item_vas_header},
            {typeof(SearchEmptyStateItem), Resource.Layout.item_empty_simple_state},
        };

        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => _itemTypeDictionary[forItemObject.GetType()];
        public int GetItemLayoutId(int fromViewType) => fromViewType;
    }
}
