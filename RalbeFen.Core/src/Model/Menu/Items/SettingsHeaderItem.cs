/*
 * A settings row holding one header label, fixed at construction.
 */
namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsHeaderItem : ISettingsItem
    {
        public string Label { get; }

        public SettingsHeaderItem(string label)
        {
            Label = label;
        }
    }
}
