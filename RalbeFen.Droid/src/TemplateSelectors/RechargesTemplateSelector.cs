/*
 * Picks layouts for the recharges list: a header, recharge entries and a number row.
 * GetItemViewType uses the item's exact runtime type as the dictionary key, and GetItemLayoutId
 * returns the resulting layout id unchanged. Unlisted types throw.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Recharges.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class RechargesTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(RechargeHeader), Resource.Layout.item_recharge_header},
            {typeof(RechargeItem), Resource.Layout.item_recharge},
            {typeof(RechargeNumberItem), Resource.Layout.item_recharge_number},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
