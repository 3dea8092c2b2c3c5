/*
 * Chooses the layout for every row of a VAS detail screen, including titles, info, buttons, radio
 * parameters, copy and donation rows. GetItemViewType first checks for an edit-text item by type
 * test, then falls back to an exact-type dictionary lookup. The layout resource id it returns is
 * also the layout id, because GetItemLayoutId returns its input.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class VasDetailTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Several keys share a layout. VasDetailsButtonItem and VasVideoFixButtonItem both use the
        /// button layout, so they get the same view type and can swap recycled views. Every other
        /// type has a distinct layout.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(VasDetailsAccentInfoItem), Resource.Layout.item_vas_detail_accent_info_item}, 
            {typeof(VasDetailsTitleItem), Resource.Layout.item_vas_details_string_title_item}, 
            {typeof(VasDetailsIconInfoItem), Resource.Layout.item_vas_details_info_icon}, 
            {typeof(VasDetailsStatusItem), Resource.Layout.item_vas_code_status}, 
            {typeof(VasDetailsDescriptionItem), Resource.Layout.item_vas_details_string_description_item}, 
            {typeof(VasDetailsInfoItem), Resource.Layout.item_vas_details_info_observable_text}, 
            {typeof(VasDetailsTextItem), Resource.Layout.item_vas_details_radio_button_observable_text_item}, 
            {typeof(VasDetailsButtonItem), Resource.Layout.item_vas_details_button_item}, 
            {typeof(VasVideoFixButtonItem), Resource.Layout.item_vas_details_button_item}, 
            {typeof(VasDetailsSpecialButtonItem), Resource.Layout.item_vas_details_button_special_item}, 
            {typeof(VasParamRadioButtonItem), Resource.Layout.item_vas_details_radio_button_item}, 
            {typeof(VasDetailsParamRadioButtonsItem), Resource.Layout.item_vas_details_radio_buttons_item}, 
            {typeof(VasDetailsOperationItem), Resource.Layout.item_vas_details_operation_item}, 
            {typeof(VasDetailsSecondButtonItem), Resource.Layout.item_vas_details_second_button_item}, 
            {typeof(VasDetailsParamGroupsItem), Resource.Layout.item_vas_details_param_groups}, 
            {typeof(VasDetailsCopyItem), Resource.Layout.item_vas_detail_copy_item}, 
            {typeof(VasDetailsChangeProductItem), Resource.Layout.item_vas_details_change_product}, 
            {typeof(VasDetailsDonationStatusItem), Resource.Layout.item_vas_donation_status}, 
            {typeof(VasHeaderItem), Resource.Layout.item_vas_header}, 
            {typeof(VasDetailsDonationGoalItem), Resource.Layout.item_vas_donation_goal}, 
            {typeof(VasDetailsPendingInfoItem), Resource.Layout.item_vas_detail_pending_info_item}, 
        };

        public int GetItemViewType(object forItemObject)
        {
            // The is test matches BaseVasDetailsEditTextItem and any subclass. Edit-text items
            // therefore need no dictionary entries, and this check must come before the exact-type
            // lookup. A null item fails the test and then throws on GetType.
            if (forItemObject is BaseVasDetailsEditTextItem) return Resource.Layout.item_vas_edit_text_value;
            return _itemsTypeDictionary[forItemObject.GetType()];
        }
    }
}
