/*
 * Maps contract list rows to layouts by exact runtime type, with contracts and quick contract
 * items each getting their own layout. The layout id is also the view type.
 */
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Model.QuickLogin;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using System;
using System.Collections.Generic;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class ContractItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// Only these two exact types are mapped.
        /// </summary>
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new()
        {
            { typeof(ContractItem), Resource.Layout.contact_item },
            { typeof(QuickContractItem), Resource.Layout.quick_item },
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Any other type throws KeyNotFoundException, and a null item throws on GetType.
            return _itemsTypeDictionary[forItemObject.GetType()];
        }
    }
}
