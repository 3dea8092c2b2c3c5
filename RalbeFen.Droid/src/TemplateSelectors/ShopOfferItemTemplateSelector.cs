/*
 * Picks layouts for the shop offer list, which has a top header and navigation entries. Lookup is
 * by exact runtime type, with the layout resource id used as both view type and layout id.
 * Unlisted types throw.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Shop.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ShopOfferItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(ShopMenuNavigationItemViewModel), Resource.Layout.item_shop_navigation},
            {typeof(ShopOfferHeaderViewModel), Resource.Layout.item_shop_top_header},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
