/*
 * A settings row holding one description label, fixed at construction.
 */
namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsDescriptionItem : ISettingsItem
    {
        public string Label { get; }

        public SettingsDescriptionItem(string label)
        {
            Label = label;
        }
    }
}
