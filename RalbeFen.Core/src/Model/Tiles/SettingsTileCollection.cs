/*
 * Groups settings items under a fixed title in an MvvmCross observable collection. The items are
 * added once, when the collection is constructed.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Tiles
{
    public sealed class SettingsTileCollection : MvxObservableCollection<ISettingsItem>
    {
        public string Title { get; }

        public SettingsTileCollection(string title, IEnumerable<ISettingsItem> items)
        {
            Title = title;
            AddRange(items);
        }
    }
}
