/*
 * Holds two selectors for VAS lists. One covers the main catalogue, with categories, headers,
 * packages, locked items, plain items, a promotions carousel and a ghost carousel. The other
 * covers package modification rows. Both return a layout resource id as the view type, looked up
 * by exact runtime type, and GetItemLayoutId returns it unchanged. An unlisted type throws.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class VasItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// VasPromotionCollection and GhostCollectionViewModel each take a single row that holds a
        /// whole carousel.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(VasCategoryItem), Resource.Layout.item_vas_category},
            {typeof(VasHeaderItem), Resource.Layout.item_vas_header},
            {typeof(VasPackageItem), Resource.Layout.item_vas_package},
            {typeof(VasPackageDescriptionItem), Resource.Layout.item_vas_package_description},
            {typeof(VasLockedItem), Resource.Layout.item_vas_locked},
            {typeof(VasItem), Resource.Layout.item_vas},
            {typeof(VasPromotionCollection), Resource.Layout.item_vas_promotions_carousel},
            {typeof(GhostCollectionViewModel), Resource.Layout.item_ghost_services_carousel},
		};

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }

    public class VasPackageModificationItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Only modification items and headers are listed. Any other VAS type bound to this list
        /// throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(VasPackageModificationItem), Resource.Layout.item_vas_package_modifiction}, 
            {typeof(VasHeaderItem), Resource.Layout.item_vas_header},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
