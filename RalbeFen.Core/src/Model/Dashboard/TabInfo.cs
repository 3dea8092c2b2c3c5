/*
 * Name and description of one dashboard tab, with two separate lists of tab item view models: main
 * items and shortcut items.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.Model.Dashboard
{
    public class TabInfo
    {
        public IList<ITabItemViewModel> Items { get; set; }
        public IList<ITabItemViewModel> ShortcutItems { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
