/*
 * Maps the sessions list, a description row plus one row per session, to layouts by exact runtime
 * type. The layout resource id is both view type and layout id. Any other item type throws
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Menu.Settings.Sessions;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class SessionItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public int GetItemLayoutId(int fromViewType) => fromViewType;

        readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            {typeof(SettingsDescriptionItem), Resource.Layout.item_description}, 
            {typeof(SessionItem), Resource.Layout.item_session},
        };

        public int GetItemViewType(object forItemObject) => _itemsTypeDictionary[forItemObject.GetType()];
    }
}
