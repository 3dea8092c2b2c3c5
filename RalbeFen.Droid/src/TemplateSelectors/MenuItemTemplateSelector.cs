/*
 * Picks the menu row layout for MenuItem or QuickMenuItem by exact runtime type, using the layout
 * id as the view type.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class MenuItemTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object? forItemObject)
        {
            // Because the key is the exact type, a QuickMenuItem is never looked up as a MenuItem
            // even if it derives from it. Null or an unlisted type throws.
            return _itemTypeDictionary[forItemObject.GetType()];
        }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        private readonly Dictionary<Type, int> _itemTypeDictionary = new Dictionary<Type, int>
        {
            [typeof(MenuItem)] = Resource.Layout.Item_MenuItem_Layout,
            [typeof(QuickMenuItem)] = Resource.Layout.Item_QuickDashboardMenuItem,
        };
    }
}
