// Stands in for the MvvmCross settings plugin (Cheesebaron.MvxPlugins.Settings): registers ISettings when setup loads plugins.
using Cheesebaron.MvxPlugins.Settings.Interfaces;
using MvvmCross;
using MvvmCross.Plugin;

namespace Cheesebaron.MvxPlugins.Settings;

[MvxPlugin]
public class Plugin : IMvxPlugin
{
    public void Load() => Mvx.IoCProvider.RegisterSingleton<ISettings>(new Settings());
}
