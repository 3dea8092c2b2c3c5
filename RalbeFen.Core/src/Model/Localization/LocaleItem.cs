/*
 * A selectable settings row that also records a culture name.
 */
using RalbeFen.Core.Model.Menu.Items;

namespace RalbeFen.Core.Model.Localization
{
    public class LocaleItem : SettingsSelectableItem
    {
        public string CultureName { get; init; }
    }
}
