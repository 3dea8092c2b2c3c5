/*
 * Chooses layouts for the settings list, which mixes plain, switch, selectable, button, header,
 * version, description and quick items. GetItemViewType looks up the exact runtime type and
 * returns the layout resource id as the view type. GetItemLayoutId returns it unchanged.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.QuickLogin;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class SettingsItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        /// <summary>
        /// Each of the eight types has its own entry and layout. A new settings item type, or a
        /// subclass of one of these, must be added here or binding it throws.
        /// </summary>
        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(SettingsItem), Resource.Layout.item_settings}, 
            {typeof(SettingsSwitchItem), Resource.Layout.item_settings_switch}, 
            {typeof(SettingsHeaderItem), Resource.Layout.item_settings_header}, 
            {typeof(SettingsVersionItem), Resource.Layout.item_settings_version}, 
            {typeof(SettingsDescriptionItem), Resource.Layout.item_description}, 
            {typeof(SettingsSelectableItem), Resource.Layout.item_settings_selectable}, 
            {typeof(QuickItem), Resource.Layout.item_quick}, 
            {typeof(SettingsButtonItem), Resource.Layout.item_settings_button}
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
