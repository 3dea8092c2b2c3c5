/*
 * Maps offer icon items to their layouts by exact runtime type. The returned layout resource id
 * doubles as the view type, which GetItemLayoutId passes straight back. Any other type, or a null
 * item, makes GetItemViewType throw.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Netflix;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors {
    public class OfferIconsTemplateSelector:IMvxTemplateSelector {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int> {
            {typeof(OfferIconItem), Resource.Layout.item_offer_icon}, 
            {typeof(OfferPlusIconItem), Resource.Layout.item_offer_plus_icon}, 
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
