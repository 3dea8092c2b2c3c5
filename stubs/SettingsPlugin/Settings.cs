// Stands in for the MvvmCross settings plugin (Cheesebaron.MvxPlugins.Settings): values are kept as JSON
// text in memory and, when a file path is given, in that JSON file (read at construction, written on change).
// A missing key, or a value that does not read back as T, gives the caller's default.
using System.Text.Json;
using Cheesebaron.MvxPlugins.Settings.Interfaces;

namespace Cheesebaron.MvxPlugins.Settings;

public class Settings : ISettings
{
    private readonly string _filePath;
    private readonly Dictionary<string, string> _values;

    public Settings(string filePath = null)
    {
        _filePath = filePath;
        _values = filePath != null && File.Exists(filePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(filePath)) ?? new()
            : new();
    }

    public T GetValue<T>(string key, T defaultValue = default, bool roaming = false)
    {
        lock (_values)
        {
            if (!_values.TryGetValue(key, out var json))
                return defaultValue;
            try
            {
                return JsonSerializer.Deserialize<T>(json);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }

    public bool AddOrUpdateValue<T>(string key, T value = default, bool roaming = false)
        => Change(() => _values[key] = JsonSerializer.Serialize(value));

    public bool DeleteValue(string key, bool roaming = false)
    {
        var removed = false;
        Change(() => removed = _values.Remove(key));
        return removed;
    }

    public bool Contains(string key, bool roaming = false)
    {
        lock (_values)
            return _values.ContainsKey(key);
    }

    public bool ClearAllValues(bool roaming = false) => Change(_values.Clear);

    private bool Change(Action change)
    {
        lock (_values)
        {
            change();
            if (_filePath != null)
                File.WriteAllText(_filePath, JsonSerializer.Serialize(_values));
        }

        return true;
    }
}
