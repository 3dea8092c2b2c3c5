/*
 * Chooses RecyclerView item layouts for VAS detail parameter items by their exact runtime type.
 * The layout resource id serves as the view type, and GetItemLayoutId returns it unchanged. An
 * item of any unmapped type, including a subclass of a mapped type, makes the dictionary lookup
 * throw KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class VasParamsGroupsTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// Not read by either method in this selector.
        /// </summary>
        public int ItemTemplateId
        {
            get;
            set;
        }
        
        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }
        
        public int GetItemViewType(object forItemObject)
        {
            return _itemsTypeDictionary[forItemObject.GetType()];
        }

        private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(VasDetailsParamTextEditItem), Resource.Layout.item_vas_details_param_text_edit},
            {typeof(VasDetailsParamRadioButtonsItem), Resource.Layout.item_vas_details_param_radio_buttons}
        };
    }
}
