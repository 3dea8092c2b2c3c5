/*
 * A settings row showing a version string, fixed at construction.
 */
namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsVersionItem : ISettingsItem
    {
        public string Version { get; }

        public SettingsVersionItem(string version)
        {
            Version = version;
        }
    }
}
