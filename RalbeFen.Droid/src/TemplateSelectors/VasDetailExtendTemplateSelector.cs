/*
 * Maps the extended VAS detail rows, text and parameter radio buttons, to layouts by exact runtime
 * type. The layout resource id is the view type and the layout id. VasDetailsTextItem gets a
 * different layout here than in VasDetailTemplateSelector.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class VasDetailExtendTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(VasDetailsTextItem), Resource.Layout.item_vas_details_string_text}, 
            {typeof(VasParamRadioButtonItem), Resource.Layout.item_vas_details_radio_button_item},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
