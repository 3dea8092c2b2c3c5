// Stands in for the MvvmCross settings plugin (Cheesebaron.MvxPlugins.Settings): registers ISettings when setup loads plugins.
// As the plugin keeps them in the app's shared preferences, the values live in a file of the app's data folder.
using Cheesebaron.MvxPlugins.Settings.Interfaces;
using MvvmCross;
using MvvmCross.Plugin;

namespace Cheesebaron.MvxPlugins.Settings;

[MvxPlugin]
public class Plugin : IMvxPlugin
{
    public void Load()
    {
        var folder = Directory.CreateDirectory(Path.Combine(Android.Content.Context.DataDirectory, "shared_prefs"));
        Mvx.IoCProvider.RegisterSingleton<ISettings>(new Settings(Path.Combine(folder.FullName, "settings.json")));
    }
}
