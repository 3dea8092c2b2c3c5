// Stands in for the MvvmCross settings plugin (Cheesebaron.MvxPlugins.Settings): ISettings, a key/value store.
namespace Cheesebaron.MvxPlugins.Settings.Interfaces;

public interface ISettings
{
    T GetValue<T>(string key, T defaultValue = default, bool roaming = false);
    bool AddOrUpdateValue<T>(string key, T value = default, bool roaming = false);
    bool DeleteValue(string key, bool roaming = false);
    bool Contains(string key, bool roaming = false);
    bool ClearAllValues(bool roaming = false);
}
