// Stands in for MvvmCross (the messenger plugin): registers the messenger hub as IMvxMessenger.
namespace MvvmCross.Plugin.Messenger;

[MvxPlugin]
public class Plugin : IMvxPlugin
{
    public void Load() => Mvx.IoCProvider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
}
